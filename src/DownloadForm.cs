/*
 * Splits a download file into lines and shows them read-only. Download then opens an
 * IndicatorConnection from the saved settings and sends each line in turn, moving the progress bar
 * one step per accepted line. The status label shows the line in progress or the reason the run
 * stopped. The Download button stays disabled while a run is going.
 */
#region Namespace Inclusions

using System;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Downloads the step program to the indicator, line by line
	public partial class DownloadForm : Form {
		#region Private Declarations

		string[] lines;

		#endregion Private Declarations

		#region Constructors, Destructors

		public DownloadForm(string downloadFile) {
			InitializeComponent();
			// Empty entries are dropped, so blank lines are never sent and the progress maximum
			// counts only real commands; e.g. "A\r\n\r\nB\r\n" gives 2 lines.
			this.lines = downloadFile.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			this.commandsTextBox.Lines = this.lines;
			this.downloadProgressBar.Maximum = this.lines.Length;
		}

		#endregion Constructors, Destructors

		#region Event-Handling Methods

		private void downloadButton_Click(object sender, EventArgs e) {
			downloadButton.Enabled = false;
			Download();
			downloadButton.Enabled = true;
		}

		#endregion Event-Handling Methods

		#region Download

		/// <summary>
		/// Sends each line and waits for its OK; stops at the first line that is refused or not
		/// answered and names it.
		/// </summary>
		internal bool Download() {
			// A repeated run starts the bar from zero again.
			downloadProgressBar.Value = 0;
			try {
				using (IndicatorConnection connection = IndicatorConnection.Open(SettingsTools.LoadFromFile())) {
					foreach (string line in lines) {
						ShowStatus("Downloading " + line);
						string answer = connection.Ask(line);
						if (answer == null) {
							ShowStatus("The indicator didn't answer the line: " + line);
							return false;
						} else if (answer != "OK") {
							ShowStatus("The indicator refused the line (" + answer + "): " + line);
							return false;
						}
						downloadProgressBar.Value++;
						// The loop holds the UI thread, so the bar is repainted at once instead of
						// waiting for the message loop.
						downloadProgressBar.Refresh();
					}
				}
			} catch (Exception ex) {
				// A failure to open the connection or to send a line ends the run here with its
				// message shown.
				ShowStatus(ex.Message);
				return false;
			}
			ShowStatus("The download is complete.");
			return true;
		}

		private void ShowStatus(string text) {
			statusLabel.Text = text;
			statusLabel.Refresh();
		}

		#endregion Download
	}
}
