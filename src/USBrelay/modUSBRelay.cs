/*
 * Parses relay switch commands from the command line, opens a serial port at 9600 baud, writes a
 * three-byte frame per relay, closes the port, and reports the outcome on the console. Main fills
 * the shared static fields (port name, queued commands, quiet flag, output text, help and error
 * flags), then calls SerialConnect, SerialSend for each queued pair, and SerialDisconnect in that
 * order. Each serial helper catches its own exceptions and sets the shared error flag instead of
 * throwing, so Main decides what to print at the end.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace USBRelay
{
	[StandardModule]
	internal static class modUSBRelay
	{
		[AccessedThroughProperty("serialPort")]
		private static SerialPort _serialPort;

		/// <summary>
		/// The setter moves the DataReceived handler from the old port to the new one, so any port
		/// assigned through this property reports incoming data and a replaced port stops doing so.
		/// </summary>
		private static SerialPort serialPort
		{
			[DebuggerNonUserCode]
			get
			{
				return _serialPort;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				SerialDataReceivedEventHandler handler = DataReceived;
				SerialPort port = _serialPort;
				if (port != null)
				{
					port.DataReceived -= handler;
				}
				_serialPort = value;
				port = _serialPort;
				if (port != null)
				{
					port.DataReceived += handler;
				}
			}
		}

		/// <summary>
		/// Holds the matched name such as "COM3", or stays empty when no installed port matches the
		/// -c argument; Main uses empty to mean "port not found".
		/// </summary>
		public static string SerialFoundCOMPort;
		private static bool ApplicationSilent;
		private static string ApplicationOutput;
		private static bool ApplicationViewHelp;
		private static bool ApplicationErrorResult;

		private static void ShowHelp()
		{
			Console.WriteLine("USB Relay commandline utility v1.1");
			Console.WriteLine("--------------------------------------------------");
			Console.WriteLine("");
			Console.WriteLine("Usage: USBRelay.exe [arguments]");
			Console.WriteLine("");
			Console.WriteLine("Required arguments:");
			Console.WriteLine("-c:n         COM to use.");
			Console.WriteLine("-r:n#n       Relay number, State. (0=Off, 1=On)");
			Console.WriteLine("");
			Console.WriteLine("Optional arguments:");
			Console.WriteLine("-q           Quiet. No stack trace but 'ERROR' will written to console.");
			Console.WriteLine("-b:text      On sucessful broadcast - output this text. (default is nothing)");
			Console.WriteLine("-h           This help screen.");
			Console.WriteLine("");
		}

		/// <summary>
		/// Queued commands as "relay,state" strings; Main splits them on the comma again just
		/// before sending.
		/// </summary>
		private static ArrayList SerialToSend = new ArrayList();

		[STAThread]
		public static void Main(string[] sArgs)
		{
			string relayArgs = "";
			try
			{
				checked
				{
					int lastArg = sArgs.Length - 1;
					int argIndex = 0;
					while (argIndex <= lastArg)
					{
						// Every argument must be at least two characters; a shorter one makes
						// Substring throw, which lands in the catch below as a parsing error.
						string argSwitch = sArgs[argIndex].ToLower().Trim()
							.Substring(0, 2);
						if (Operators.CompareString(argSwitch, "-c", false) == 0)
						{
							int lastPort = My.MyProject.Computer.Ports.SerialPortNames.Count - 1;
							int portIndex = 0;
							while (portIndex <= lastPort)
							{
								// Substring(3) drops the "-c:" prefix, so "-c:3" is checked
								// against "COM3"; the name is kept only if the machine lists that
								// port.
								if (Operators.CompareString(My.MyProject.Computer.Ports.SerialPortNames[portIndex], "COM" + sArgs[argIndex].ToLower().Trim()
									.Substring(3), false) == 0)
								{
									SerialFoundCOMPort = "COM" + sArgs[argIndex].ToLower().Trim()
										.Substring(3);
								}
								portIndex++;
							}
						}
						else if (Operators.CompareString(argSwitch, "-r", false) == 0)
						{
							relayArgs = sArgs[argIndex].ToLower().Trim()
								.Substring(3);
							// Strips everything but digits and '#', so "-r:1#1#2#0" stays
							// "1#1#2#0" and splits into four parts, giving pairs (1,1) and (2,0).
							relayArgs = Regex.Replace(relayArgs, "[^0-9#]*", "");
							// An odd part count cannot form relay/state pairs, so it shows help
							// instead of sending anything.
							if (relayArgs.Split('#').Length % 2 == 0)
							{
								int lastPart = relayArgs.Split('#').Length - 1;
								int partIndex = 0;
								while (partIndex <= lastPart)
								{
									// Parts that are empty, as from "1##0", fail IsNumeric and
									// that pair is skipped rather than queued.
									if (Versioned.IsNumeric(relayArgs.Split('#')[partIndex]) & Versioned.IsNumeric(relayArgs.Split('#')[partIndex + 1]))
									{
										SerialToSend.Add(relayArgs.Split('#')[partIndex] + "," + relayArgs.Split('#')[partIndex + 1]);
									}
									partIndex += 2;
								}
							}
							else
							{
								ApplicationViewHelp = true;
							}
						}
						else if (Operators.CompareString(argSwitch, "-q", false) == 0)
						{
							ApplicationSilent = true;
						}
						else if (Operators.CompareString(argSwitch, "-b", false) == 0)
						{
							// Unlike the other switches, the text is not lowercased, so the
							// success message keeps its case.
							ApplicationOutput = sArgs[argIndex].Trim()
								.Substring(3);
						}
						else
						{
							ApplicationViewHelp = true;
						}
						argIndex++;
					}
					// Commands are sent only when at least one valid pair was queued and no
					// argument asked for help.
					if (!ApplicationViewHelp & SerialToSend.Count != 0)
					{
						if (Operators.CompareString(SerialFoundCOMPort, "", false) != 0)
						{
							SerialConnect(SerialFoundCOMPort);
							int lastCommand = SerialToSend.Count - 1;
							int commandIndex = 0;
							while (commandIndex <= lastCommand)
							{
								// If the connect step failed and left the port closed, each send
								// is skipped, but the disconnect still runs.
								if (serialPort.IsOpen)
								{
									// The "&H" prefix makes the Visual Basic conversion in
									// SerialSend read each value as hexadecimal, so "12" becomes
									// byte 18.
									SerialSend("&H" + SerialToSend[commandIndex].ToString().Split(',')[0], "&H" + SerialToSend[commandIndex].ToString().Split(',')[1]);
								}
								commandIndex++;
							}
							SerialDisconnect();
						}
						else
						{
							if (!ApplicationSilent)
							{
								Console.WriteLine("ERROR: COM port not found.");
								Console.WriteLine("------------------------------------------------");
							}
							ApplicationErrorResult = true;
						}
					}
					else
					{
						ShowHelp();
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (!ApplicationSilent)
				{
					Console.WriteLine("ERROR: Parsing arguments.");
					Console.WriteLine("------------------------------------------------");
					Console.WriteLine("Please run USBRelay.exe -h for help.");
				}
				ApplicationErrorResult = true;
				ProjectData.ClearProjectError();
			}
			if (ApplicationErrorResult)
			{
				// Printed even in quiet mode, so a calling script can always detect failure; the
				// -b text is then withheld.
				Console.Write("ERROR");
				return;
			}
			if (Operators.CompareString(ApplicationOutput, "", false) != 0)
			{
				Console.WriteLine(ApplicationOutput);
			}
		}

		/// <summary>
		/// Assigning through the property attaches the DataReceived handler to the initial port
		/// before Main runs.
		/// </summary>
		static modUSBRelay()
		{
			serialPort = new SerialPort();
			SerialFoundCOMPort = "";
			ApplicationSilent = false;
			ApplicationOutput = "";
			ApplicationViewHelp = false;
			ApplicationErrorResult = false;
		}

		/// <summary>
		/// Uses a fixed 9600 baud, no parity, 8 data bits and one stop bit; failures are reported
		/// and recorded in the error flag rather than thrown.
		/// </summary>
		private static void SerialConnect(string SerialCOMPort)
		{
			try
			{
				if (serialPort.IsOpen)
				{
					serialPort.Close();
					serialPort.Dispose();
					serialPort = null;
				}
				serialPort.PortName = SerialCOMPort;
				serialPort.BaudRate = 9600;
				serialPort.Parity = Parity.None;
				serialPort.DataBits = 8;
				serialPort.StopBits = StopBits.One;
				serialPort.Open();
				if (!ApplicationSilent)
				{
					Console.WriteLine("Connected to: " + SerialCOMPort);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (!ApplicationSilent)
				{
					Console.WriteLine("ERROR: Connect.");
					Console.WriteLine("------------------------------------------------");
					Console.WriteLine(ex.Message);
				}
				ApplicationErrorResult = true;
				ProjectData.ClearProjectError();
			}
		}

		private static void SerialSend(string Relay, string State)
		{
			try
			{
				// Each frame is a byte.MaxValue lead byte followed by the relay number and the
				// state; a value above 255 in hex makes ToByte throw, which is reported as a send
				// error.
				byte[] command = new byte[]
				{
					byte.MaxValue,
					Conversions.ToByte(Relay),
					Conversions.ToByte(State)
				};
				serialPort.Write(command, 0, command.Length);
				if (!ApplicationSilent)
				{
					Console.WriteLine("Sending to: Relay: " + Relay + ", State: " + State);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (!ApplicationSilent)
				{
					Console.WriteLine("ERROR: Send.");
					Console.WriteLine("------------------------------------------------");
					Console.WriteLine(ex.Message);
				}
				ApplicationErrorResult = true;
				ProjectData.ClearProjectError();
			}
		}

		private static void SerialDisconnect()
		{
			try
			{
				// Assigning null through the property also detaches the DataReceived handler from
				// the closed port.
				serialPort.Close();
				serialPort.Dispose();
				serialPort = null;
				if (!ApplicationSilent)
				{
					Console.WriteLine("Succesful disconnect.");
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (!ApplicationSilent)
				{
					Console.WriteLine("ERROR: Disconnect.");
					Console.WriteLine("------------------------------------------------");
					Console.WriteLine(ex.Message);
				}
				ApplicationErrorResult = true;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// SerialPort raises this event on its own thread, so the message may appear interleaved
		/// with Main's console output.
		/// </summary>
		private static void DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				if (!ApplicationSilent)
				{
					Console.WriteLine("Serial received: " + serialPort.ReadExisting());
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				if (!ApplicationSilent)
				{
					Console.WriteLine("ERROR: Data received.");
					Console.WriteLine("------------------------------------------------");
					Console.WriteLine(ex.Message);
				}
				ApplicationErrorResult = true;
				ProjectData.ClearProjectError();
			}
		}
	}
}
