using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ProActionPCEE.Tests
{
	// Download, Upload and Monitor Mode against the stand-in indicator, stubs/indicator.py
	public class IndicatorTests : IDisposable
	{
		private readonly Process indicator;
		private readonly int port = FreePort();

		// Start the stand-in on a free port and point the settings at it
		public IndicatorTests()
		{
			Gui.UseOwnSettings();
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(folder, "stubs", "indicator.py")))
			{
				folder = Path.GetDirectoryName(folder);
			}
			indicator = Process.Start("python3", Path.Combine(folder, "stubs", "indicator.py") + " " + port);
			for (int i = 0; i < 100 && !Listening(port); i++)
			{
				Thread.Sleep(50);
			}
			UsePort(port);
		}

		// Stop the stand-in
		public void Dispose()
		{
			indicator.Kill();
			indicator.WaitForExit();
		}

		// A port that nothing listens on
		private static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int free = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return free;
		}

		// Whether something listens on a port
		private static bool Listening(int port)
		{
			try
			{
				new TcpClient("127.0.0.1", port).Close();
				return true;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		// Set the options to TCP/IP on this machine and a port
		private static void UsePort(int port)
		{
			Settings settings = SettingsTools.LoadFromFile();
			settings.Mode = CommMode.TCPIP;
			settings.TCPIPAddress = "127.0.0.1";
			settings.TCPIPPort = port;
			SettingsTools.SaveToFile(settings);
		}

		// A program downloaded to the indicator and uploaded back gives the same download commands
		[Fact]
		public void DownloadThenUploadRebuildsTheSteps()
		{
			MainForm form = Gui.StartWith(FileTests.SaveProgram("Download"));
			ListView steps = Gui.Get<ListView>(form, "stepListView");
			string commands = ListViewTools.GetDownloadFile(steps);
			string status = null;
			Gui.OnForm("DownloadForm", delegate (Form dialog)
			{
				Gui.Call(dialog, "downloadButton_Click");
				status = Gui.Get<Label>(dialog, "statusLabel").Text;
				dialog.Close();
			});
			Gui.Call(form, "communicationsDownloadPCEConfigurationToolStripMenuItem_Click");
			Assert.Equal("The download is complete.", status);

			Gui.Set(form, "fileIsDirty", false);
			Gui.OnForm("UploadForm", delegate (Form dialog) { Gui.Call(dialog, "uploadButton_Click"); });
			Gui.Call(form, "communicationsUploadPCEConfigurationToolStripMenuItem_Click");

			Assert.Equal(2, steps.Items.Count);
			Assert.Equal(commands, ListViewTools.GetDownloadFile(steps));
		}

		// A line that the indicator refuses stops the download and is named
		[Fact]
		public void RefusedLineStopsTheDownload()
		{
			DownloadForm download = Gui.Shown(new DownloadForm("SP.NSTEPS=0\r\nHELLO=1\r\nSP.NOBJECTS=0\r\n"));

			Assert.False(download.Download());
			Assert.Equal("The indicator refused the line (??): HELLO=1", Gui.Get<Label>(download, "statusLabel").Text);
			Assert.Equal(1, Gui.Get<ProgressBar>(download, "downloadProgressBar").Value);
			download.Close();
		}

		// With nothing listening, Download, Upload and Monitor Mode each say that they can't connect
		[Fact]
		public void NothingListeningIsReported()
		{
			int nothing = FreePort();
			UsePort(nothing);
			DownloadForm download = Gui.Shown(new DownloadForm("SP.NSTEPS=0\r\n"));
			UploadForm upload = Gui.Shown(new UploadForm());
			TerminalForm terminal = Gui.Shown(new TerminalForm("127.0.0.1", nothing));

			Assert.False(download.Download());
			Assert.False(upload.Upload());
			string cannot = "Can't connect to the indicator at 127.0.0.1:" + nothing;
			Assert.StartsWith(cannot, Gui.Get<Label>(download, "statusLabel").Text);
			Assert.StartsWith(cannot, Gui.Get<Label>(upload, "statusLabel").Text);
			Assert.StartsWith(cannot, Gui.Get<TextBox>(terminal, "outputTextBox").Text);
			download.Close();
			upload.Close();
			terminal.Close();
		}

		// Monitor Mode sends each line typed and shows the answers
		[Fact]
		public void MonitorModeShowsTheAnswers()
		{
			TerminalForm terminal = Gui.Shown(new TerminalForm("127.0.0.1", port));
			TextBox input = Gui.Get<TextBox>(terminal, "inputTextBox");
			TextBox output = Gui.Get<TextBox>(terminal, "outputTextBox");
			Button send = Gui.Get<Button>(terminal, "sendButton");

			foreach (string line in new string[] { "SP.NSTEPS=3", "SP.NSTEPS", "HELLO" })
			{
				// Enter leaves the focus on the Send button; the caret must come back to the input
				send.Focus();
				input.Text = line;
				Gui.Call(terminal, "sendButton_Click");
				Assert.Same(input, terminal.ActiveControl);
			}
			for (int i = 0; i < 100 && !output.Text.Contains("??"); i++)
			{
				Thread.Sleep(20);
				Application.DoEvents();
			}
			terminal.Close();

			Assert.Contains("OK\r\n", output.Text);
			Assert.Contains("SP.NSTEPS=3\r\n", output.Text);
			Assert.EndsWith("??\r\n", output.Text);
		}
	}
}
