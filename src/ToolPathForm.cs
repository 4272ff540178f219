/*
 * Lets the user type or browse for a program's path; ToolPath returns the text box's current text,
 * so a typed path and a browsed one look the same to the caller.
 */
#region Namespace Inclusions

using System;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Asks for the path of a tool's program
	public partial class ToolPathForm : Form {
		#region Constructors, Destructors

		public ToolPathForm() {
			InitializeComponent();
		}

		#endregion Constructors, Destructors

		#region Properties

		public string ToolPath {
			get { return pathTextBox.Text; }
		}

		#endregion Properties

		#region Event-Handling Methods

		private void browseButton_Click(object sender, EventArgs e) {
			using (OpenFileDialog dlg = new OpenFileDialog()) {
				dlg.Title = "Tool Path";
				dlg.Filter = "Programs (*.exe)|*.exe|All Files (*.*)|*.*";
				// Only OK replaces the text; a cancelled browse keeps whatever path was typed
				// before.
				if (dlg.ShowDialog(this) == DialogResult.OK) {
					pathTextBox.Text = dlg.FileName;
				}
			}
		}

		#endregion Event-Handling Methods
	}
}
