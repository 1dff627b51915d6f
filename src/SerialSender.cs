/*
 * Formats two text values and sends them, led by an optional control character, either over a
 * serial port or through FileWriter.WriteText. All settings are public static fields that callers
 * set before sending, and every send path first checks AppSettings.CustomerDisplayEnabled. The
 * public Send methods pad both values to FieldWidth with the private padding helpers.
 * ExpandTemplate then turns the FirstField and SecondField templates into output text, and
 * SendAsync does the same work on a new thread after a delay.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Services;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Timers;
using System.Threading;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO.Ports;

internal sealed class SerialSender
{
	public SerialSender()
	{
	}

	/// <summary>
	/// Serial port name in serial mode; in any other mode it is passed to FileWriter.WriteText as
	/// the target.
	/// </summary>
	public static string PortName = string.Empty;

	public static string Terminator = string.Empty;

	public static string FirstField = string.Empty;

	public static string SecondField = string.Empty;

	public static string Label = string.Empty;

	public static string Unit = string.Empty;

	/// <summary>
	/// Decimal character code read by GetControlCharacter.
	/// </summary>
	public static string AsciiCodeText = string.Empty;

	public static int FieldWidth = 20;

	public static string SendMode = string.Empty;

	/// <summary>
	/// 1 sends only the second value, through the FirstField template; any other value sends both
	/// values.
	/// </summary>
	public static int LineMode = 2;

	public static int BaudRate = 9600;

	/// <summary>
	/// Cleanup for the second value when LineMode is 1: only 1 and 2 change it.
	/// </summary>
	public static int TrimMode = 0;

	public static string Delimiter = string.Empty;

	/// <summary>
	/// Concatenates the StringTable.bju(-3984996) string count times; zero or a negative count
	/// gives an empty string.
	/// </summary>
	private static string Spaces(int count)
	{
		string text = string.Empty;
		for (int i = 1; i <= count; i++)
		{
			text += StringTable.bju(-3984996);
		}
		return text;
	}

	/// <summary>
	/// Trims, then pads on the right up to width or cuts to width. The length test uses the
	/// untrimmed value: "  abc  " with width 5 has length 7, so Substring(0, 5) on "abc" throws and
	/// "abc" comes back unpadded.
	/// </summary>
	private static string PadRight(string value, int width)
	{
		int num = 0;
		string str = value.Trim();
		string result;
		if (value.Length < width)
		{
			str = value.Trim();
			num = width - str.Length;
			str += SerialSender.Spaces(num);
		}
		else
		{
			try
			{
				str = value.Trim().Substring(0, width);
			}
			catch (Exception)
			{
				str = value.Trim();
			}
		}
		result = str;
		return result;
	}

	/// <summary>
	/// Works like PadRight but puts the padding in front, then cuts the padded text to its first
	/// width characters.
	/// </summary>
	private static string PadLeft(string value, int width)
	{
		int num = 0;
		string str = value.Trim();
		string result;
		if (value.Length < width)
		{
			str = value.Trim();
			num = width - str.Length;
			str = SerialSender.Spaces(num) + str;
			str = str.Substring(0, width);
		}
		else
		{
			try
			{
				str = value.Trim().Substring(0, width);
			}
			catch (Exception)
			{
				str = value.Trim();
			}
		}
		result = str;
		return result;
	}

	private static string PadCenter(string value, int width)
	{
		int num3 = 0;
		string str = value.Trim();
		string result;
		if (value.Length < width)
		{
			try
			{
				// Uses the untrimmed length: width 20 and "abc" give (20 - 3 + 1) / 2 = 9 units on
				// each side, and the Substring below cuts the result to its first 20 characters.
				num3 = (width - value.Length + 1) / 2;
			}
			catch (Exception)
			{
			}
			str = SerialSender.Spaces(num3) + value + SerialSender.Spaces(num3);
			str = str.Substring(0, width);
		}
		else
		{
			try
			{
				str = value.Trim().Substring(0, width);
			}
			catch (Exception)
			{
				str = value.Trim();
			}
		}
		result = str;
		return result;
	}

	/// <summary>
	/// Splits the template on '#'. A piece equal to StringTable.bju(-3967116) becomes value, and
	/// any other piece is read as a decimal code for one character, so pieces 65 and 66 add "AB".
	/// An empty or non-numeric piece falls back to code 0, and a code outside the Unicode range
	/// makes ConvertFromUtf32 throw.
	/// </summary>
	private static string ExpandTemplate(string template, string value)
	{
		string[] array = template.Split(new char[]
		{
			'#'
		});
		string text = string.Empty;
		string[] array2 = array;
		for (int i = 0; i < array2.Length; i++)
		{
			string text2 = array2[i];
			if (text2.Equals(StringTable.bju(-3967116)))
			{
				text += value;
			}
			else
			{
				int num = 0;
				try
				{
					num = Convert.ToInt32(text2);
				}
				catch (Exception)
				{
				}
				text += char.ConvertFromUtf32(num);
			}
		}
		return text;
	}

	/// <summary>
	/// Any parse or conversion failure is swallowed and yields an empty string, so no control
	/// character is written.
	/// </summary>
	private static string GetControlCharacter()
	{
		string text = string.Empty;
		int charCode = 0;
		try
		{
			charCode = Convert.ToInt32(SerialSender.AsciiCodeText);
			text = char.ConvertFromUtf32(charCode);
		}
		catch (Exception)
		{
		}
		return text;
	}

	/// <summary>
	/// Does nothing unless AppSettings.CustomerDisplayEnabled is set. In serial mode the port is opened for each call
	/// at 8N1, and every error is swallowed so the display can never fail the caller.
	/// </summary>
	public static void SendToSerialPort(string first, string second)
	{
		if (!AppSettings.CustomerDisplayEnabled)
		{
			return;
		}
		if (SerialSender.SendMode.Equals(StringTable.bju(-3967136)))
		{
			try
			{
				SerialPort port = new SerialPort(SerialSender.PortName, SerialSender.BaudRate, Parity.None, 8, StopBits.One);
				port.Open();
				port.Write(SerialSender.GetControlCharacter());
				if (SerialSender.LineMode == 1)
				{
					// Trims, strips every StringTable.bju(-3988961) occurrence and turns commas
					// into dots.
					if (SerialSender.TrimMode == 1)
					{
						second = second.Trim();
						second = second.Replace(StringTable.bju(-3988961), string.Empty);
						second = second.Replace(',', '.');
					}
					else if (SerialSender.TrimMode == 2)
					{
						second = second.Trim();
						int num = second.IndexOf(SerialSender.Delimiter);
						// Cuts at the first Delimiter only when it occurs after position 0; an
						// empty Delimiter gives index 0 and leaves the text whole.
						if (num > 0)
						{
							second = second.Substring(0, num);
						}
					}
					port.Write(SerialSender.ExpandTemplate(SerialSender.FirstField, second));
				}
				else
				{
					port.Write(SerialSender.ExpandTemplate(SerialSender.FirstField, first));
					port.Write(SerialSender.ExpandTemplate(SerialSender.SecondField, second));
				}
				port.Close();
			}
			catch (Exception)
			{
			}
			return;
		}
		// In any other mode the same text, control character first, goes to FileWriter.WriteText with
		// PortName as its target.
		string text = string.Empty;
		text = SerialSender.GetControlCharacter() + SerialSender.ExpandTemplate(SerialSender.FirstField, first) + SerialSender.ExpandTemplate(SerialSender.SecondField, second);
		FileWriter.WriteText(SerialSender.PortName, text);
	}

	/// <summary>
	/// Writes only the control character, with the same enable check and mode choice as
	/// SendToSerialPort.
	/// </summary>
	public static void SendControlCharacter()
	{
		if (!AppSettings.CustomerDisplayEnabled)
		{
			return;
		}
		if (SerialSender.SendMode.Equals(StringTable.bju(-3967136)))
		{
			try
			{
				SerialPort port = new SerialPort(SerialSender.PortName, SerialSender.BaudRate, Parity.None, 8, StopBits.One);
				port.Open();
				port.Write(SerialSender.GetControlCharacter());
				port.Close();
			}
			catch (Exception)
			{
			}
			return;
		}
		FileWriter.WriteText(SerialSender.PortName, SerialSender.GetControlCharacter());
	}

	public static void SendPadded(string first, string second)
	{
		string first2 = SerialSender.PadCenter(first, SerialSender.FieldWidth);
		string second2 = SerialSender.PadCenter(second, SerialSender.FieldWidth);
		SerialSender.SendToSerialPort(first2, second2);
	}

	/// <summary>
	/// Left-aligns the first value and right-aligns the second, each within FieldWidth.
	/// </summary>
	public static void SendLeftAligned(string first, string second)
	{
		string first2 = SerialSender.PadRight(first, SerialSender.FieldWidth);
		string second2 = SerialSender.PadLeft(second, SerialSender.FieldWidth);
		SerialSender.SendToSerialPort(first2, second2);
	}

	/// <summary>
	/// Returns at once; the padded pair goes to SendDelayed on a new thread that is never joined.
	/// </summary>
	public static void SendAsync(string first, string second)
	{
		string text = SerialSender.PadRight(first, SerialSender.FieldWidth);
		string text2 = SerialSender.PadLeft(second, SerialSender.FieldWidth);
		ArrayList arrayList = new ArrayList();
		arrayList.Add(text);
		arrayList.Add(text2);
		ParameterizedThreadStart start = new ParameterizedThreadStart(SerialSender.SendDelayed);
		Thread thread = new Thread(start);
		thread.Start(arrayList);
	}

	private static void SendDelayed(object state)
	{
		// Waits 1500 ms before sending; the state must be the two-item ArrayList built by
		// SendAsync.
		Thread.Sleep(1500);
		ArrayList arrayList = (ArrayList)state;
		string text = arrayList[0].ToString();
		string text2 = arrayList[1].ToString();
		SerialSender.SendToSerialPort(text, text2);
	}
}
