namespace ProActionPCEE {
	partial class TextViewUserControl {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.contentsTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// contentsTextBox
			// 
			this.contentsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentsTextBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.contentsTextBox.Multiline = true;
			this.contentsTextBox.Name = "contentsTextBox";
			this.contentsTextBox.ReadOnly = true;
			this.contentsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.contentsTextBox.TabIndex = 0;
			this.contentsTextBox.WordWrap = false;
			// 
			// TextViewUserControl
			// 
			this.Controls.Add(this.contentsTextBox);
			this.Name = "TextViewUserControl";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox contentsTextBox;
	}
}
