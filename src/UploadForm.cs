#region Namespace Inclusions

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Uploads the step program from the indicator; MainForm rebuilds the steps from Program
	public partial class UploadForm : Form {
		#region Private Declarations

		List<string> program = new List<string>();

		#endregion Private Declarations

		#region Constructors, Destructors

		public UploadForm() {
			InitializeComponent();
		}

		#endregion Constructors, Destructors

		#region Properties

		// The indicator's answers: the counts, a line for each condition or action, then six
		// lines for each step
		public List<string> Program {
			get { return program; }
		}

		#endregion Properties

		#region Event-Handling Methods

		private void uploadButton_Click(object sender, EventArgs e) {
			uploadButton.Enabled = false;
			if (Upload())
				DialogResult = DialogResult.OK;
			uploadButton.Enabled = true;
		}

		#endregion Event-Handling Methods

		#region Upload

		/// <summary>
		/// Asks for the counts, each object (a condition, or else an action) and the six lines of
		/// each step.
		/// </summary>
		internal bool Upload() {
			program.Clear();
			try {
				using (IndicatorConnection connection = IndicatorConnection.Open(SettingsTools.LoadFromFile())) {
					program.Add(Ask(connection, "SP.NOBJECTS"));
					program.Add(Ask(connection, "SP.NSTEPS"));
					int objects = GetCount(program[0]);
					int steps = GetCount(program[1]);
					for (int i = 1; i <= objects; i++) {
						string answer = Ask(connection, "SP.CONDITION#" + i.ToString());
						if (answer.Contains("=") == false)
							answer = Ask(connection, "SP.ACTION#" + i.ToString());
						program.Add(answer);
					}
					string[] stepKeys = { "SP.ENABLED#", "SP.PAUSABLE#", "SP.CONDLIST#", "SP.TRUELIST#", "SP.FALSELIST#", "SP.PAUSELIST#" };
					for (int n = 1; n <= steps; n++) {
						foreach (string key in stepKeys) {
							program.Add(Ask(connection, key + n.ToString()));
						}
					}
				}
			} catch (Exception ex) {
				ShowStatus(ex.Message);
				return false;
			}
			ShowStatus("The upload is complete.");
			return true;
		}

		// Send a question and wait for its answer
		private string Ask(IndicatorConnection connection, string key) {
			ShowStatus("Uploading " + key);
			string answer = connection.Ask(key);
			if (answer == null)
				throw new ApplicationException("The indicator didn't answer: " + key);
			return answer;
		}

		// The number in an answer such as "SP.NSTEPS=3"; 0 when nothing is stored
		private static int GetCount(string answer) {
			int index = answer.IndexOf('=');
			return (index < 0) ? 0 : Int32.Parse(answer.Substring(index + 1));
		}

		private void ShowStatus(string text) {
			statusLabel.Text = text;
			statusLabel.Refresh();
		}

		#endregion Upload
	}
}
