#region Namespace Inclusions

using System;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// The read-only text pane that shows the download command of a condition or action
	public partial class TextViewUserControl : UserControl {
		#region Constructors, Destructors

		public TextViewUserControl() {
			InitializeComponent();
		}

		#endregion Constructors, Destructors

		#region Properties

		public string Contents {
			get { return contentsTextBox.Text; }
			set { contentsTextBox.Text = value; }
		}

		#endregion Properties
	}
}
