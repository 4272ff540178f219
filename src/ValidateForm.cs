/*
 * Shows the messages handed to the constructor in a list box, one line each, in the order given.
 */
#region Namespace Inclusions

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Lists the errors and warnings that Validate Steps found
	public partial class ValidateForm : Form {
		#region Constructors, Destructors

		public ValidateForm(List<string> errors) {
			InitializeComponent();
			// ToArray copies the messages, so later changes to the caller's list don't reach the
			// box.
			this.errorsListBox.Items.AddRange(errors.ToArray());
		}

		#endregion Constructors, Destructors

		#region Event-Handling Methods

		private void closeButton_Click(object sender, EventArgs e) {
			Close();
		}

		#endregion Event-Handling Methods
	}
}
