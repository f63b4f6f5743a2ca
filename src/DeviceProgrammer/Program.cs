/*
 * Starts the program by running MainForm as its main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace DeviceProgrammer
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
