using System;

namespace EvleRio
{
	static class Program
	{
		/// <summary>
		/// The start: MainClass's constructor runs the whole program.
		/// </summary>
		[STAThread]
		static void Main()
		{
			new MainClass();
		}
	}
}
