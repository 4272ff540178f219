/*
 * Fills a fixed dialog with the product name and version, closed by OK.
 */
#region Namespace Inclusions

using System;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// The product's name and version
	public partial class AboutForm : Form {
		#region Constructors, Destructors

		public AboutForm() {
			InitializeComponent();
			this.Text = "About " + Application.ProductName;
			// CR LF splits the name and version into two label lines.
			this.productLabel.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
		}

		#endregion Constructors, Destructors
	}
}
