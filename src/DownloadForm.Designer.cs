namespace ProActionPCEE {
	partial class DownloadForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.commandsTextBox = new System.Windows.Forms.TextBox();
			this.downloadProgressBar = new System.Windows.Forms.ProgressBar();
			this.statusLabel = new System.Windows.Forms.Label();
			this.downloadButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// commandsTextBox
			// 
			this.commandsTextBox.Location = new System.Drawing.Point(12, 12);
			this.commandsTextBox.Multiline = true;
			this.commandsTextBox.Name = "commandsTextBox";
			this.commandsTextBox.ReadOnly = true;
			this.commandsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.commandsTextBox.Size = new System.Drawing.Size(460, 250);
			this.commandsTextBox.TabStop = false;
			this.commandsTextBox.WordWrap = false;
			// 
			// downloadProgressBar
			// 
			this.downloadProgressBar.Location = new System.Drawing.Point(12, 270);
			this.downloadProgressBar.Name = "downloadProgressBar";
			this.downloadProgressBar.Size = new System.Drawing.Size(460, 20);
			// 
			// statusLabel
			// 
			this.statusLabel.AutoEllipsis = true;
			this.statusLabel.Location = new System.Drawing.Point(12, 296);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(460, 30);
			// 
			// downloadButton
			// 
			this.downloadButton.Location = new System.Drawing.Point(316, 332);
			this.downloadButton.Name = "downloadButton";
			this.downloadButton.TabIndex = 1;
			this.downloadButton.Text = "Download";
			this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(397, 332);
			this.closeButton.Name = "closeButton";
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "Close";
			// 
			// DownloadForm
			// 
			this.AcceptButton = this.downloadButton;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(484, 367);
			this.Controls.Add(this.commandsTextBox);
			this.Controls.Add(this.downloadProgressBar);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.downloadButton);
			this.Controls.Add(this.closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DownloadForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Download";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox commandsTextBox;
		private System.Windows.Forms.ProgressBar downloadProgressBar;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Button downloadButton;
		private System.Windows.Forms.Button closeButton;
	}
}
