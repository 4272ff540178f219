namespace ProActionPCEE {
	partial class OptionForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.serialRadioButton = new System.Windows.Forms.RadioButton();
			this.serialPortLabel = new System.Windows.Forms.Label();
			this.serialPortComboBox = new System.Windows.Forms.ComboBox();
			this.baudRateLabel = new System.Windows.Forms.Label();
			this.baudRateComboBox = new System.Windows.Forms.ComboBox();
			this.parityLabel = new System.Windows.Forms.Label();
			this.parityComboBox = new System.Windows.Forms.ComboBox();
			this.dataBitsLabel = new System.Windows.Forms.Label();
			this.dataBitsComboBox = new System.Windows.Forms.ComboBox();
			this.stopBitsLabel = new System.Windows.Forms.Label();
			this.stopBitsComboBox = new System.Windows.Forms.ComboBox();
			this.tcpipRadioButton = new System.Windows.Forms.RadioButton();
			this.addressLabel = new System.Windows.Forms.Label();
			this.addressTextBox = new System.Windows.Forms.TextBox();
			this.portLabel = new System.Windows.Forms.Label();
			this.portNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// serialRadioButton
			// 
			this.serialRadioButton.AutoSize = true;
			this.serialRadioButton.Location = new System.Drawing.Point(12, 12);
			this.serialRadioButton.Name = "serialRadioButton";
			this.serialRadioButton.TabIndex = 0;
			this.serialRadioButton.Text = "Serial";
			// 
			// serialPortLabel
			// 
			this.serialPortLabel.AutoSize = true;
			this.serialPortLabel.Location = new System.Drawing.Point(30, 42);
			this.serialPortLabel.Name = "serialPortLabel";
			this.serialPortLabel.Text = "Port:";
			// 
			// serialPortComboBox
			// 
			this.serialPortComboBox.Location = new System.Drawing.Point(110, 39);
			this.serialPortComboBox.Name = "serialPortComboBox";
			this.serialPortComboBox.Size = new System.Drawing.Size(150, 21);
			this.serialPortComboBox.TabIndex = 1;
			// 
			// baudRateLabel
			// 
			this.baudRateLabel.AutoSize = true;
			this.baudRateLabel.Location = new System.Drawing.Point(30, 69);
			this.baudRateLabel.Name = "baudRateLabel";
			this.baudRateLabel.Text = "Baud Rate:";
			// 
			// baudRateComboBox
			// 
			this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.baudRateComboBox.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
			this.baudRateComboBox.Location = new System.Drawing.Point(110, 66);
			this.baudRateComboBox.Name = "baudRateComboBox";
			this.baudRateComboBox.Size = new System.Drawing.Size(150, 21);
			this.baudRateComboBox.TabIndex = 2;
			// 
			// parityLabel
			// 
			this.parityLabel.AutoSize = true;
			this.parityLabel.Location = new System.Drawing.Point(30, 96);
			this.parityLabel.Name = "parityLabel";
			this.parityLabel.Text = "Parity:";
			// 
			// parityComboBox
			// 
			this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.parityComboBox.Items.AddRange(new object[] { System.IO.Ports.Parity.None, System.IO.Ports.Parity.Odd, System.IO.Ports.Parity.Even, System.IO.Ports.Parity.Mark, System.IO.Ports.Parity.Space });
			this.parityComboBox.Location = new System.Drawing.Point(110, 93);
			this.parityComboBox.Name = "parityComboBox";
			this.parityComboBox.Size = new System.Drawing.Size(150, 21);
			this.parityComboBox.TabIndex = 3;
			// 
			// dataBitsLabel
			// 
			this.dataBitsLabel.AutoSize = true;
			this.dataBitsLabel.Location = new System.Drawing.Point(30, 123);
			this.dataBitsLabel.Name = "dataBitsLabel";
			this.dataBitsLabel.Text = "Data Bits:";
			// 
			// dataBitsComboBox
			// 
			this.dataBitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dataBitsComboBox.Items.AddRange(new object[] { 5, 6, 7, 8 });
			this.dataBitsComboBox.Location = new System.Drawing.Point(110, 120);
			this.dataBitsComboBox.Name = "dataBitsComboBox";
			this.dataBitsComboBox.Size = new System.Drawing.Size(150, 21);
			this.dataBitsComboBox.TabIndex = 4;
			// 
			// stopBitsLabel
			// 
			this.stopBitsLabel.AutoSize = true;
			this.stopBitsLabel.Location = new System.Drawing.Point(30, 150);
			this.stopBitsLabel.Name = "stopBitsLabel";
			this.stopBitsLabel.Text = "Stop Bits:";
			// 
			// stopBitsComboBox
			// 
			this.stopBitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stopBitsComboBox.Items.AddRange(new object[] { System.IO.Ports.StopBits.One, System.IO.Ports.StopBits.OnePointFive, System.IO.Ports.StopBits.Two });
			this.stopBitsComboBox.Location = new System.Drawing.Point(110, 147);
			this.stopBitsComboBox.Name = "stopBitsComboBox";
			this.stopBitsComboBox.Size = new System.Drawing.Size(150, 21);
			this.stopBitsComboBox.TabIndex = 5;
			// 
			// tcpipRadioButton
			// 
			this.tcpipRadioButton.AutoSize = true;
			this.tcpipRadioButton.Location = new System.Drawing.Point(12, 180);
			this.tcpipRadioButton.Name = "tcpipRadioButton";
			this.tcpipRadioButton.TabIndex = 6;
			this.tcpipRadioButton.Text = "TCP/IP";
			// 
			// addressLabel
			// 
			this.addressLabel.AutoSize = true;
			this.addressLabel.Location = new System.Drawing.Point(30, 210);
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Text = "Address:";
			// 
			// addressTextBox
			// 
			this.addressTextBox.Location = new System.Drawing.Point(110, 207);
			this.addressTextBox.Name = "addressTextBox";
			this.addressTextBox.Size = new System.Drawing.Size(150, 20);
			this.addressTextBox.TabIndex = 7;
			// 
			// portLabel
			// 
			this.portLabel.AutoSize = true;
			this.portLabel.Location = new System.Drawing.Point(30, 237);
			this.portLabel.Name = "portLabel";
			this.portLabel.Text = "Port:";
			// 
			// portNumericUpDown
			// 
			this.portNumericUpDown.Location = new System.Drawing.Point(110, 234);
			this.portNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.portNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.portNumericUpDown.Name = "portNumericUpDown";
			this.portNumericUpDown.Size = new System.Drawing.Size(150, 20);
			this.portNumericUpDown.TabIndex = 8;
			this.portNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(104, 270);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(185, 270);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 10;
			this.cancelButton.Text = "Cancel";
			// 
			// OptionForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(274, 305);
			this.Controls.Add(this.serialRadioButton);
			this.Controls.Add(this.serialPortLabel);
			this.Controls.Add(this.serialPortComboBox);
			this.Controls.Add(this.baudRateLabel);
			this.Controls.Add(this.baudRateComboBox);
			this.Controls.Add(this.parityLabel);
			this.Controls.Add(this.parityComboBox);
			this.Controls.Add(this.dataBitsLabel);
			this.Controls.Add(this.dataBitsComboBox);
			this.Controls.Add(this.stopBitsLabel);
			this.Controls.Add(this.stopBitsComboBox);
			this.Controls.Add(this.tcpipRadioButton);
			this.Controls.Add(this.addressLabel);
			this.Controls.Add(this.addressTextBox);
			this.Controls.Add(this.portLabel);
			this.Controls.Add(this.portNumericUpDown);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			((System.ComponentModel.ISupportInitialize)(this.portNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.RadioButton serialRadioButton;
		private System.Windows.Forms.Label serialPortLabel;
		private System.Windows.Forms.ComboBox serialPortComboBox;
		private System.Windows.Forms.Label baudRateLabel;
		private System.Windows.Forms.ComboBox baudRateComboBox;
		private System.Windows.Forms.Label parityLabel;
		private System.Windows.Forms.ComboBox parityComboBox;
		private System.Windows.Forms.Label dataBitsLabel;
		private System.Windows.Forms.ComboBox dataBitsComboBox;
		private System.Windows.Forms.Label stopBitsLabel;
		private System.Windows.Forms.ComboBox stopBitsComboBox;
		private System.Windows.Forms.RadioButton tcpipRadioButton;
		private System.Windows.Forms.Label addressLabel;
		private System.Windows.Forms.TextBox addressTextBox;
		private System.Windows.Forms.Label portLabel;
		private System.Windows.Forms.NumericUpDown portNumericUpDown;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
