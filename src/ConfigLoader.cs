using System;
using System.Data;
using System.Text;

/// <summary>
/// Holds the printer control codes for the current port type (AppSettings.PortType), stored as code
/// point lists such as "27,105", and turns them back into the characters sent to the printer.
/// </summary>
internal sealed class ConfigLoader
{
    public static string CodePointsPrimary = string.Empty;

    public static string CodePointsSecondary = string.Empty;

    public static string StoredValue = string.Empty;

    public ConfigLoader()
    {
    }

    /// <summary>
    /// Reads the row for the current port type from the local settings database, as the settings
    /// forms do. If several rows match, the last one wins; if none match, the codes stay.
    /// </summary>
    public void LoadSettings()
    {
        string portType = AppSettings.PortType;
        SqliteDatabase2 database = new SqliteDatabase2();
        try
        {
            DataTable table = database.Query(StringTable.bju(-4021875) + (portType ?? string.Empty).Replace("'", "''") + StringTable.bju(-3991583));
            foreach (DataRow row in table.Rows)
            {
                CodePointsPrimary = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4021794)]);
                CodePointsSecondary = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4021809)]);
                StoredValue = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-4022215)]);
            }
        }
        finally
        {
            database.CloseConnection();
        }
    }

    public static string DecodeCodePointsPrimary()
    {
        return DecodeCodePoints(CodePointsPrimary);
    }

    public static string DecodeCodePointsSecondary()
    {
        return DecodeCodePoints(CodePointsSecondary);
    }

    /// <summary>
    /// Each run of digits is one code point; anything else separates them. "27,105" gives ESC i.
    /// A number that is not a valid code point throws.
    /// </summary>
    public static string DecodeCodePoints(string codePoints)
    {
        StringBuilder text = new StringBuilder();
        int start = -1;
        string codes = (codePoints ?? string.Empty) + " ";
        for (int index = 0; index < codes.Length; index++)
        {
            if (char.IsDigit(codes[index]))
            {
                if (start < 0)
                {
                    start = index;
                }
            }
            else if (start >= 0)
            {
                text.Append(char.ConvertFromUtf32(Convert.ToInt32(codes.Substring(start, index - start))));
                start = -1;
            }
        }
        return text.ToString();
    }

    /// <summary>
    /// Runs the start-up sequence of the first receipt printer (or the second): when its reset
    /// option is on, either sends its primary codes straight to it or, in any other reset mode,
    /// hands that mode to PrinterResetter, as the settings form's test does.
    /// </summary>
    public static void RunStartup(bool secondPrinter)
    {
        string resetEnabled = secondPrinter ? AppSettings.dmk : AppSettings.dlu;
        string resetMode = secondPrinter ? AppSettings.dml : AppSettings.dlv;
        string printerName = secondPrinter ? AppSettings.dme : AppSettings.dlo;
        if (!(resetEnabled ?? string.Empty).Equals(StringTable.bju(-4022024)))
        {
            return;
        }
        if ((resetMode ?? string.Empty).Equals(StringTable.bju(-4022031)))
        {
            FileWriter.WriteText(printerName, DecodeCodePointsPrimary());
        }
        else
        {
            new PrinterResetter(resetMode).Start();
        }
    }
}
