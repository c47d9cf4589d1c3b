using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// Closes the message boxes that the code under test shows on this thread, and keeps their
	/// texts, so that a modal MessageBox.Show returns instead of waiting for a click. Under Mono a
	/// message box is a form (MessageBox+MessageBoxForm) in Application.OpenForms whose text is its
	/// field msgbox_text; the timer ticks inside the message box's own modal loop.
	/// </summary>
	public class Dialogs : IDisposable
	{
		public List<string> Texts = new List<string>();
		/// <summary>Runs with each message's text while its box is still open.</summary>
		public Action<string> Shown = text => { };
		Timer timer = new Timer { Interval = 50 };

		public Dialogs()
		{
			timer.Tick += CloseMessageBoxes;
			timer.Start();
		}

		void CloseMessageBoxes(object sender, EventArgs e)
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (form.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm" || form.InvokeRequired)
					continue;
				Texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
				Shown(Texts[Texts.Count - 1]);
				form.Close();
			}
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
