/*
 * Loads a Settings object into radio buttons, drop-downs, a text box and a port spinner. When the
 * CommSettings property is read, it copies the controls' values back into that same object and
 * returns it. The caller reads it after the dialog closes with OK.
 */
#region Namespace Inclusions

using System;
using System.IO.Ports;
using System.Windows.Forms;

#endregion Namespace Inclusions

namespace ProActionPCEE {
	// Edits the communication settings: serial port or TCP/IP
	public partial class OptionForm : Form {
		#region Private Declarations

		Settings settings;

		#endregion Private Declarations

		#region Constructors, Destructors

		public OptionForm(Settings settings) {
			InitializeComponent();
			this.settings = settings;
			this.serialRadioButton.Checked = (settings.Mode == CommMode.Serial);
			this.tcpipRadioButton.Checked = (settings.Mode == CommMode.TCPIP);
			// Lists the ports present now; setting Text afterwards still shows a saved port that
			// is absent.
			this.serialPortComboBox.Items.AddRange(SerialPort.GetPortNames());
			this.serialPortComboBox.Text = settings.SerialPort;
			// A selection is made only when the list holds an equal value; otherwise nothing is
			// selected.
			this.baudRateComboBox.SelectedItem = settings.BaudRate;
			this.parityComboBox.SelectedItem = settings.Parity;
			this.dataBitsComboBox.SelectedItem = settings.DataBits;
			this.stopBitsComboBox.SelectedItem = settings.StopBits;
			this.addressTextBox.Text = settings.TCPIPAddress;
			// The spinner accepts 1 to 65535; a saved port outside that range throws.
			this.portNumericUpDown.Value = settings.TCPIPPort;
		}

		#endregion Constructors, Destructors

		#region Properties

		// The settings with the edited communication settings in them
		public Settings CommSettings {
			// Each drop-down needs a selection, since unboxing a null SelectedItem throws. The
			// caller's own Settings object is changed.
			get {
				settings.Mode = serialRadioButton.Checked ? CommMode.Serial : CommMode.TCPIP;
				settings.SerialPort = serialPortComboBox.Text;
				settings.BaudRate = (int)baudRateComboBox.SelectedItem;
				settings.Parity = (Parity)parityComboBox.SelectedItem;
				settings.DataBits = (int)dataBitsComboBox.SelectedItem;
				settings.StopBits = (StopBits)stopBitsComboBox.SelectedItem;
				settings.TCPIPAddress = addressTextBox.Text;
				settings.TCPIPPort = (int)portNumericUpDown.Value;
				return settings;
			}
		}

		#endregion Properties
	}
}
