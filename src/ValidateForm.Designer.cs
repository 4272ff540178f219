namespace ProActionPCEE {
	partial class ValidateForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.errorsListBox = new System.Windows.Forms.ListBox();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// errorsListBox
			// 
			this.errorsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.errorsListBox.HorizontalScrollbar = true;
			this.errorsListBox.Location = new System.Drawing.Point(12, 12);
			this.errorsListBox.Name = "errorsListBox";
			this.errorsListBox.Size = new System.Drawing.Size(520, 212);
			this.errorsListBox.TabIndex = 0;
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.Location = new System.Drawing.Point(457, 232);
			this.closeButton.Name = "closeButton";
			this.closeButton.TabIndex = 1;
			this.closeButton.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// ValidateForm
			// 
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(544, 267);
			this.Controls.Add(this.errorsListBox);
			this.Controls.Add(this.closeButton);
			this.Name = "ValidateForm";
			this.ShowInTaskbar = false;
			this.Text = "Validate Steps";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ListBox errorsListBox;
		private System.Windows.Forms.Button closeButton;
	}
}
