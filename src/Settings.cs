using System;
using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;

namespace ProActionPCEE
{
	// How the program talks to the indicator
	public enum CommMode
	{
		Serial,
		TCPIP
	}

	// The user's settings: the view, the communications and the paths of the tools
	public class Settings
	{
		public bool Toolbar = true;
		public bool Statusbar = true;
		public bool TextView = false;
		public bool AutoSequence = false;
		public CommMode Mode = CommMode.Serial;
		public string SerialPort = "COM1";
		public int BaudRate = 9600;
		public Parity Parity = Parity.None;
		public int DataBits = 8;
		public StopBits StopBits = StopBits.One;
		public string TCPIPAddress = "127.0.0.1";
		public int TCPIPPort = 10001;
		public string DBEPath = "";
		public string PCESimulatorPath = "";
	}

	// Keeps the settings as XML in the user's application-data folder
	internal static class SettingsTools
	{
		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Settings));

		// The settings file
		private static string GetFileName()
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return Path.Combine(Path.Combine(folder, "ProActionPCEE"), "Settings.xml");
		}

		// Read the settings; the defaults when there is no file yet
		public static Settings LoadFromFile()
		{
			if (!File.Exists(GetFileName()))
			{
				return new Settings();
			}

			using (StreamReader reader = new StreamReader(GetFileName()))
			{
				return (Settings)serializer.Deserialize(reader);
			}
		}

		// Write the settings
		public static void SaveToFile(Settings settings)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(GetFileName()));

			using (StreamWriter writer = new StreamWriter(GetFileName()))
			{
				serializer.Serialize(writer, settings);
			}
		}
	}
}
