using System;
using System.IO;
using System.Windows.Forms;

namespace ProActionPCEE
{
	// The start of the program
	static class Program
	{
		// The file named by the first command-line argument, opened by MainForm_Load
		public static string openFileName = "";

		// Open the main window, with the file given on the command line if there is one
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length > 0 && File.Exists(args[0]))
			{
				openFileName = args[0];
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
