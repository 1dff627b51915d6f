/*
 * Keeps a list of text lines for a printer, each fitted to the fixed character width given to the
 * constructor. The padding helpers trim their input, then add spaces or cut it so it fits that
 * width. AddWrapped breaks long text at spaces into pieces no wider than the width. Each piece is
 * then either padded like AddAligned or given an escape alignment prefix inside a fixed
 * control-code envelope. Every Add method appends to the same list that GetLines hands out.
 */
using System;
using System.IO.Ports;
using System.Collections;

internal sealed partial class PrintBuffer
{
	/// <summary>
	/// Holds only strings, since every add appends a string built here.
	/// </summary>
	private ArrayList lines;

	/// <summary>
	/// The constructor always overwrites this default; every cut and every pad below measures
	/// against it.
	/// </summary>
	private int width = -1;

	public PrintBuffer(int width)
	{
		this.lines = new ArrayList();
		this.width = width;
	}

	public void Clear()
	{
		this.lines.Clear();
	}

	public int GetCount()
	{
		int result = this.lines.Count;
		return result;
	}

	/// <summary>
	/// Returns the buffer's own list, not a copy, so changes made by the caller show up here and
	/// Clear empties what the caller holds.
	/// </summary>
	public ArrayList GetLines()
	{
		ArrayList result = this.lines;
		return result;
	}

	/// <summary>
	/// Cuts longer text to the width without trimming or padding; with width 5, "abcdefg" becomes
	/// "abcde" and "ab" stays "ab".
	/// </summary>
	public void AddLine(string text)
	{
		string value = string.Empty;
		bool flag = text.Length > this.width;
		if (flag)
		{
			value = text.Substring(0, this.width);
		}
		else
		{
			value = text;
		}
		this.lines.Add(value);
	}

	/// <summary>
	/// Builds a run of count dots and aligns it to the width. An alignment other than the three
	/// listed appends an empty string.
	/// </summary>
	public void AddAligned(int count, PrintBuffer.Alignment alignment)
	{
		string text = string.Empty;
		string value = string.Empty;
		for (int i = 1; i <= count; i++)
		{
			text += ".";
		}
		bool flag = alignment == PrintBuffer.Alignment.Left;
		if (flag)
		{
			value = this.PadRight(text, this.width);
		}
		else
		{
			bool flag2 = alignment == PrintBuffer.Alignment.Center;
			if (flag2)
			{
				value = this.PadCenter(text, this.width);
			}
			else
			{
				bool flag3 = alignment == PrintBuffer.Alignment.Right;
				if (flag3)
				{
					value = this.PadLeft(text, this.width);
				}
			}
		}
		this.lines.Add(value);
	}

	public string Spaces(int count)
	{
		string text = string.Empty;
		for (int i = 1; i <= count; i++)
		{
			text += " ";
		}
		string result = text;
		return result;
	}

	/// <summary>
	/// Text shorter than length gets spaces appended, so "ab" at 5 gives "ab   ". Longer text is
	/// cut to length, and the catch returns the trimmed text when Substring throws, as it does for
	/// a negative length.
	/// </summary>
	public string PadRight(string text, int length)
	{
		int padding = 0;
		string padded = text.Trim();
		text = text.Trim();
		bool flag = text.Length < length;
		string result;
		if (flag)
		{
			padded = text.Trim();
			padding = length - text.Length;
			padded += this.Spaces(padding);
		}
		else
		{
			try
			{
				padded = text.Trim().Substring(0, length);
			}
			catch (Exception)
			{
				padded = text.Trim();
			}
		}
		result = padded;
		return result;
	}

	/// <summary>
	/// Puts the spaces in front instead, so "ab" at 5 gives "   ab". The cut at the end of the
	/// short branch keeps the result at exactly length.
	/// </summary>
	public string PadLeft(string text, int length)
	{
		int padding = 0;
		string padded = text.Trim();
		text = text.Trim();
		bool flag = text.Length < length;
		string result;
		if (flag)
		{
			padded = text.Trim();
			padding = length - text.Length;
			padded = this.Spaces(padding) + padded;
			padded = padded.Substring(0, length);
		}
		else
		{
			try
			{
				padded = text.Trim().Substring(0, length);
			}
			catch (Exception)
			{
				padded = text.Trim();
			}
		}
		result = padded;
		return result;
	}

	/// <summary>
	/// Puts the same number of spaces on each side, using integer halves. "ab" at 7 gives half 3,
	/// textHalf 1 and padding 2, so "  ab  " is six characters, one short of length. Results that
	/// come out too long are cut, so they are never longer than length.
	/// </summary>
	public string PadCenter(string text, int length)
	{
		int half = 0;
		int textHalf = 0;
		int padding = 0;
		string padded = text.Trim();
		text = text.Trim();
		bool flag = text.Length < length;
		string result;
		if (flag)
		{
			try
			{
				half = length / 2;
				textHalf = text.Length / 2;
				padding = half - textHalf;
			}
			catch (Exception)
			{
			}
			padded = this.Spaces(padding) + text + this.Spaces(padding);
			if (padded.Length > length)
			{
				padded = padded.Substring(0, length);
			}
		}
		else
		{
			try
			{
				padded = text.Trim().Substring(0, length);
			}
			catch (Exception)
			{
				padded = text.Trim();
			}
		}
		result = padded;
		return result;
	}

	/// <summary>
	/// Trimmed empty text adds no lines. previous holds the last space index found below the width.
	/// When the next space is at or past the width, the text is cut at previous, or hard-cut at the
	/// width if there was none. When no space is left, a remainder that fits ends the loop. With
	/// width 10, "aaaa bbbb cccc" finds spaces at 4 and 9, then none, so it cuts at 9 into "aaaa
	/// bbbb" and "cccc".
	/// </summary>
	public void AddWrapped(string text, PrintBuffer.Alignment alignment, PrintBuffer.WrapMode mode)
	{
		string rest = text.Trim();
		string piece = string.Empty;
		ArrayList pieces = new ArrayList();
		text = text.Trim();
		bool flag = text.Length < 1;
		if (!flag)
		{
			bool running = true;
			int previous = 0;
			int position = 0;
			while (running)
			{
				position = rest.IndexOf(" ", position);
				// IndexOf returns -1 when no space is found, and -1 is below any positive width,
				// so this cut only happens for a real space at or past the width.
				bool flag3 = position < this.width;
				if (!flag3)
				{
					bool flag4 = previous != 0;
					if (flag4)
					{
						piece = rest.Substring(0, previous).Trim();
						rest = rest.Substring(previous, rest.Length - previous).Trim();
						position = 0;
						pieces.Add(piece.Trim());
					}
					else
					{
						piece = rest.Substring(0, this.width).Trim();
						rest = rest.Substring(this.width, rest.Length - this.width).Trim();
						position = 0;
						pieces.Add(piece.Trim());
					}
				}
				bool flag5 = position == -1;
				if (flag5)
				{
					flag3 = (rest.Trim().Length > 0 && rest.Trim().Length <= this.width);
					if (flag3)
					{
						piece = rest;
						pieces.Add(piece.Trim());
						running = false;
					}
					else
					{
						flag3 = (rest.Trim().Length > this.width);
						if (flag3)
						{
							bool flag6 = previous != 0;
							if (flag6)
							{
								piece = rest.Substring(0, previous).Trim();
								rest = rest.Substring(previous, rest.Length - previous).Trim();
								position = 0;
								pieces.Add(piece.Trim());
							}
							else
							{
								piece = rest.Substring(0, this.width).Trim();
								rest = rest.Substring(this.width, rest.Length - this.width).Trim();
								position = 0;
								pieces.Add(piece.Trim());
							}
						}
					}
				}
				previous = position;
				position++;
			}
			string value = string.Empty;
			foreach (string line in pieces)
			{
				// In escape mode the pieces are not padded to the width; only the wrapping above
				// limits their length.
				bool flag3 = mode == PrintBuffer.WrapMode.Escape;
				if (flag3)
				{
					value = this.AlignWithEscape(line, alignment);
					value = this.WrapInPrinterCodes(value);
				}
				else
				{
					bool flag6 = alignment == PrintBuffer.Alignment.Left;
					if (flag6)
					{
						value = this.PadRight(line, this.width);
					}
					else
					{
						bool flag7 = alignment == PrintBuffer.Alignment.Center;
						if (flag7)
						{
							value = this.PadCenter(line, this.width);
						}
						else
						{
							bool flag8 = alignment == PrintBuffer.Alignment.Right;
							if (flag8)
							{
								value = this.PadLeft(line, this.width);
							}
						}
					}
				}
				this.lines.Add(value);
			}
		}
	}

	public string GetInitCodes()
	{
		string result = char.ConvertFromUtf32(27) + char.ConvertFromUtf32(120) + char.ConvertFromUtf32(48) + char.ConvertFromUtf32(27) + char.ConvertFromUtf32(15);
		return result;
	}

	/// <summary>
	/// Puts a fixed control sequence before the text and another after it, and does not change the
	/// text itself.
	/// </summary>
	public string WrapInPrinterCodes(string text)
	{
		string result = string.Empty;
		result = string.Concat(new string[]
		{
			char.ConvertFromUtf32(27),
			"W",
			char.ConvertFromUtf32(27),
			":",
			char.ConvertFromUtf32(0),
			char.ConvertFromUtf32(27),
			":",
			char.ConvertFromUtf32(17),
			char.ConvertFromUtf32(27),
			"p",
			char.ConvertFromUtf32(1),
			text,
			char.ConvertFromUtf32(27),
			":",
			char.ConvertFromUtf32(1),
			"$",
			char.ConvertFromUtf32(27),
			"W"
		});
		return result;
	}

	/// <summary>
	/// Maps Left, Center and Right to code 48, 49 and 50 and puts it after characters 27 and 97.
	/// Any other alignment gives code 0.
	/// </summary>
	public string AlignWithEscape(string text, PrintBuffer.Alignment alignment)
	{
		string result = string.Empty;
		int code = 0;
		bool flag = alignment == PrintBuffer.Alignment.Left;
		if (flag)
		{
			code = 48;
		}
		else
		{
			bool flag2 = alignment == PrintBuffer.Alignment.Center;
			if (flag2)
			{
				code = 49;
			}
			else
			{
				bool flag3 = alignment == PrintBuffer.Alignment.Right;
				if (flag3)
				{
					code = 50;
				}
			}
		}
		result = char.ConvertFromUtf32(27) + char.ConvertFromUtf32(97) + char.ConvertFromUtf32(code) + text;
		return result;
	}
}
