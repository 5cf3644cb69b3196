/*
 * Runs the shared Form1 instance with visual styles until it closes.
 */
using System;
using System.Windows.Forms;
using lusrmgr.My;

namespace lusrmgr
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(MyProject.Forms.Form1);
		}
	}
}
