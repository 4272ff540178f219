namespace ProActionPCEE {
	partial class StepForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.stepNameLabel = new System.Windows.Forms.Label();
			this.stepNameTextBox = new System.Windows.Forms.TextBox();
			this.autoSequenceCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// stepNameLabel
			// 
			this.stepNameLabel.AutoSize = true;
			this.stepNameLabel.Location = new System.Drawing.Point(12, 15);
			this.stepNameLabel.Name = "stepNameLabel";
			this.stepNameLabel.Text = "Step Name:";
			// 
			// stepNameTextBox
			// 
			this.stepNameTextBox.Location = new System.Drawing.Point(90, 12);
			this.stepNameTextBox.Name = "stepNameTextBox";
			this.stepNameTextBox.Size = new System.Drawing.Size(230, 20);
			this.stepNameTextBox.TabIndex = 0;
			// 
			// autoSequenceCheckBox
			// 
			this.autoSequenceCheckBox.AutoSize = true;
			this.autoSequenceCheckBox.Location = new System.Drawing.Point(90, 42);
			this.autoSequenceCheckBox.Name = "autoSequenceCheckBox";
			this.autoSequenceCheckBox.TabIndex = 1;
			this.autoSequenceCheckBox.Text = "Auto Sequence";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(164, 72);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(245, 72);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// StepForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(334, 107);
			this.Controls.Add(this.stepNameLabel);
			this.Controls.Add(this.stepNameTextBox);
			this.Controls.Add(this.autoSequenceCheckBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StepForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label stepNameLabel;
		private System.Windows.Forms.TextBox stepNameTextBox;
		private System.Windows.Forms.CheckBox autoSequenceCheckBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
