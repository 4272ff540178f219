using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ProActionPCEE
{
	// A connection to the indicator, over a serial port or TCP/IP, that sends and reads lines
	internal class IndicatorConnection : IDisposable
	{
		// How long the indicator has to answer a line
		private const int AnswerTimeout = 3000;

		private readonly SerialPort serialPort;
		private readonly TcpClient tcpClient;
		private readonly Stream stream;
		private readonly StringBuilder received = new StringBuilder();

		// Open a serial connection
		public IndicatorConnection(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
		{
			try
			{
				serialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
				serialPort.Open();
				stream = serialPort.BaseStream;
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Can't connect to the indicator on " + portName + ": " + ex.Message, ex);
			}
		}

		// Open a TCP/IP connection
		public IndicatorConnection(string address, int port)
		{
			try
			{
				tcpClient = new TcpClient(address, port);
				stream = tcpClient.GetStream();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Can't connect to the indicator at " + address + ":" + port + ": " + ex.Message, ex);
			}
		}

		// Open the connection that the settings name
		public static IndicatorConnection Open(Settings settings)
		{
			if (settings.Mode == CommMode.Serial)
			{
				return new IndicatorConnection(settings.SerialPort, settings.BaudRate, settings.Parity, settings.DataBits,
					settings.StopBits);
			}

			return new IndicatorConnection(settings.TCPIPAddress, settings.TCPIPPort);
		}

		// Send a line, ended by CR LF
		public void WriteLine(string line)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
			stream.Write(bytes, 0, bytes.Length);
		}

		// Send a line and wait for its answer; null when none came in time
		public string Ask(string line)
		{
			WriteLine(line);
			return ReadLine(AnswerTimeout);
		}

		// Get what has arrived, without waiting
		public string ReadExisting()
		{
			Receive();
			string text = received.ToString();
			received.Length = 0;

			return text;
		}

		// Move what has arrived into the buffer of received text
		private void Receive()
		{
			int count = (serialPort != null) ? serialPort.BytesToRead : tcpClient.Available;

			if (count > 0)
			{
				byte[] bytes = new byte[count];
				count = stream.Read(bytes, 0, count);
				received.Append(Encoding.ASCII.GetString(bytes, 0, count));
			}
		}

		// Get the next line, without its CR LF; null when none came within the timeout
		private string ReadLine(int timeoutMilliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);

			while (true)
			{
				Receive();
				string text = received.ToString();
				int index = text.IndexOf("\r\n");

				if (index >= 0)
				{
					received.Remove(0, index + 2);
					return text.Substring(0, index);
				}

				if (DateTime.Now > end)
				{
					return null;
				}

				Thread.Sleep(10);
			}
		}

		// Close the connection
		public void Dispose()
		{
			if (serialPort != null)
			{
				serialPort.Close();
			}

			if (tcpClient != null)
			{
				tcpClient.Close();
			}
		}
	}
}
