/*
 * Writes three fixed control-character sequences to a serial port on a separate thread. The
 * constructor only stores the port name. Start launches laBallyeSelectPaper, which calls the three
 * step methods in order. Each step creates its own 9600-baud, 8-data-bit, no-parity, one-stop-bit
 * connection in the shared sp field, writes, and closes it, so the port is not held open between
 * steps.
 */
using System;
using System.IO.Ports;
using System.Threading;


internal sealed class PrinterResetter
{
    SerialPort sp;                                      // Declaration of Serial port I/O class
    string message2Port = string.Empty;                 // Declaration of message2Port
    Thread thread = null;

    public PrinterResetter(string pspmessage2Port)
    {
        this.message2Port = pspmessage2Port;

    }

    public void Start()
    {
        // Start returns at once. A new Thread is a foreground thread by default, so the process
        // waits for the three steps to finish before it exits.
        thread = new Thread(new ThreadStart(laBallyeSelectPaper));
        thread.Start();
    }

    private void laBallyeSelectPaper()
    {
        lBallyeCutPaper();
        lBallyeFeedForwardPrinter();
        lBallyeSelectJournalPaper();
    }

    private void lBallyeCutPaper()
    {
        // Any exception here, such as a port name that cannot be opened, is discarded, so the next
        // step still runs.
        try
        {
            this.sp = new SerialPort(message2Port, 9600, Parity.None, 8, StopBits.One);
            sp.Open();
            // WriteLine appends the port's NewLine string after these characters, so each write
            // ends with that terminator as well.
            sp.WriteLine(char.ConvertFromUtf32(27) + char.ConvertFromUtf32(105));
            sp.Close();
        }

        catch (Exception)
        {
        }
    }

    private void lBallyeFeedForwardPrinter()
    {
        try
        {
            this.sp = new SerialPort(message2Port, 9600, Parity.None, 8, StopBits.One);
            sp.Open();
            sp.WriteLine(char.ConvertFromUtf32(27) + char.ConvertFromUtf32(102) + char.ConvertFromUtf32(1));
            sp.WriteLine(char.ConvertFromUtf32(27) + char.ConvertFromUtf32(101));
            sp.Close();
        }

        catch (Exception)
        {
        }
    }

    private void lBallyeSelectJournalPaper()
    {
        try
        {
            // This step uses 9600 baud, like the earlier steps.
            this.sp = new SerialPort(message2Port, 9600, Parity.None, 8, StopBits.One);
            sp.Open();
            sp.WriteLine(char.ConvertFromUtf32(27) + char.ConvertFromUtf32(112) + char.ConvertFromUtf32(0) + ",150,250" + char.ConvertFromUtf32(13));
            sp.Close();
        }

        catch (Exception)
        {
        }
    }

}
