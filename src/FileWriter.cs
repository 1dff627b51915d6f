using System.IO;
using System.Text;

/// <summary>
/// Writes text to a file or a device that is opened like a file (a printer port such as LPT1 or a
/// shared printer path). Text is added after what the target already holds.
/// </summary>
internal static class FileWriter
{
    /// <summary>
    /// An empty target writes nothing. Errors opening or writing the target reach the caller.
    /// </summary>
    public static void WriteText(string target, string text)
    {
        if (string.IsNullOrEmpty(target) || string.IsNullOrEmpty(text))
        {
            return;
        }
        using (FileStream stream = new FileStream(target, FileMode.OpenOrCreate, FileAccess.Write))
        {
            if (stream.CanSeek)
            {
                stream.Seek(0, SeekOrigin.End);
            }
            byte[] bytes = Encoding.Default.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
