using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ProActionPCEE
{
	// Starts the programs that the tools menu and Show Download Commands run
	internal static class Utilities
	{
		// Start a program; throws when it can't be started
		public static void RunExternalExecutable(string path)
		{
			RunExternalExecutable(path, string.Empty);
		}

		// Start a program with arguments; throws when it can't be started
		public static void RunExternalExecutable(string path, string arguments)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo(path, arguments);
			startInfo.UseShellExecute = false;
			Process.Start(startInfo).Dispose();
		}

		// Show why a program couldn't be started
		public static void ReportExternalExecutableError(string message)
		{
			MessageBox.Show("The program could not be started:\r\n\r\n" + message, Application.ProductName,
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
