namespace ProActionPCEE {
	partial class UploadForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.statusLabel = new System.Windows.Forms.Label();
			this.uploadButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// statusLabel
			// 
			this.statusLabel.AutoEllipsis = true;
			this.statusLabel.Location = new System.Drawing.Point(12, 12);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(360, 40);
			this.statusLabel.Text = "Upload the step program from the indicator.";
			// 
			// uploadButton
			// 
			this.uploadButton.Location = new System.Drawing.Point(216, 60);
			this.uploadButton.Name = "uploadButton";
			this.uploadButton.TabIndex = 0;
			this.uploadButton.Text = "Upload";
			this.uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(297, 60);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "Cancel";
			// 
			// UploadForm
			// 
			this.AcceptButton = this.uploadButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(384, 95);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.uploadButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UploadForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Upload";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Button uploadButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
