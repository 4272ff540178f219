#region Namespace Inclusions

using System;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Asks for the name of a new step, or a new name for a step
	public partial class StepForm : Form {
		#region Constructors, Destructors

		// Rename Step: the name alone
		public StepForm() {
			InitializeComponent();
			this.Text = "Rename Step";
			this.autoSequenceCheckBox.Visible = false;
		}

		// New Step: the name, and whether the step is chained to the next one
		public StepForm(bool autoSequence) {
			InitializeComponent();
			this.Text = "New Step";
			this.autoSequenceCheckBox.Checked = autoSequence;
		}

		#endregion Constructors, Destructors

		#region Properties

		public string StepName {
			get { return stepNameTextBox.Text; }
			set { stepNameTextBox.Text = value; }
		}

		public bool AutoSequence {
			get { return autoSequenceCheckBox.Checked; }
		}

		#endregion Properties
	}
}
