/*
 * Opens a connection to the indicator, over a serial port or an address and port, as the form is
 * built. A 100 ms timer then polls it and appends what arrived, while Send writes the typed line
 * and echoes it after "> ". If opening throws, the error is shown, input and Send are disabled and
 * the timer never starts.
 */
#region Namespace Inclusions

using System;
using System.IO.Ports;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Monitor mode: a terminal on the connection to the indicator
	public partial class TerminalForm : Form {
		#region Private Declarations

		IndicatorConnection connection;

		#endregion Private Declarations

		#region Constructors, Destructors

		public TerminalForm(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits) {
			InitializeComponent();
			// The delegate lets both constructors share Connect's error handling for a throwing
			// constructor.
			Connect(delegate { return new IndicatorConnection(portName, baudRate, parity, dataBits, stopBits); });
		}

		public TerminalForm(string address, int port) {
			InitializeComponent();
			Connect(delegate { return new IndicatorConnection(address, port); });
		}

		#endregion Constructors, Destructors

		#region Event-Handling Methods

		private void sendButton_Click(object sender, EventArgs e) {
			try {
				connection.WriteLine(inputTextBox.Text);
				outputTextBox.AppendText("> " + inputTextBox.Text + "\r\n");
				inputTextBox.Clear();
				inputTextBox.Focus();
			} catch (Exception ex) {
				outputTextBox.AppendText(ex.Message + "\r\n");
			}
		}

		private void receiveTimer_Tick(object sender, EventArgs e) {
			try {
				string text = connection.ReadExisting();
				if (text.Length > 0)
					outputTextBox.AppendText(text);
			} catch (Exception ex) {
				// Stop polling on a read error, so it is shown once and not every tick.
				receiveTimer.Stop();
				outputTextBox.AppendText(ex.Message + "\r\n");
			}
		}

		private void TerminalForm_FormClosed(object sender, FormClosedEventArgs e) {
			// Stop the timer first, so no tick reads a disposed connection; connection stays null
			// when opening failed.
			receiveTimer.Stop();
			if (connection != null)
				connection.Dispose();
		}

		#endregion Event-Handling Methods

		#region Connection

		// Open the connection, or say why it can't be opened
		private void Connect(Func<IndicatorConnection> open) {
			try {
				connection = open();
				receiveTimer.Start();
			} catch (Exception ex) {
				outputTextBox.Text = ex.Message + "\r\n";
				inputTextBox.Enabled = sendButton.Enabled = false;
			}
		}

		#endregion Connection
	}
}
