/*
 * Holds the lister type and the test flag; SetTest reads the first line of a fixed local text
 * file, where any nonzero integer turns test mode on.
 */
using System;
using System.IO;
using Shared;

namespace EvleRio
{
	public static class Constants
	{
		public static void SetTest()
		{
			using (StreamReader file = new StreamReader("C:\\ValmeraLister.txt"))
			{
				string txt;
				if ((txt = file.ReadLine()) != null)
					isTest = Convert.ToInt32(txt) == 0 ? false : true;
			}
		}

		public static ListerType listertype = ListerType.Valmera;
		public static bool isTest = false;
	}
}
