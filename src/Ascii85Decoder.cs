using System;
using System.IO;

// Класс осуществляет дешифрование с помощью BASE85
//

static class Ascii85Decoder
{
    /// <summary>
    /// Place values for the five digits of a group, most significant first; a full group is at most
    /// 85^5 - 1, which exceeds uint, so the sum is checked.
    /// </summary>
    private static readonly uint[] p85_pow = {
        85 * 85 * 85 * 85,
        85 * 85 * 85,
        85 * 85,
        85,
        1
    };

    /// <summary>
    /// Decodes the specified string to binary data using ASCII85 encoding.
    /// </summary>
    /// <param name="text">The string to decode.</param>
    /// <returns>decoded binary data</returns>
    public static byte[] Decode(string text)
    {
        // Null input is rejected outright; an empty string yields an empty array.
        if (text == null) throw new Exception();

        // Initial capacity only: five characters decode to four bytes, so 10 characters reserve 8
        // bytes.
        MemoryStream ms = new MemoryStream(text.Length * 4 / 5);
        try
        {
            int state = 0;
            uint out_binary = 0;

            foreach (char c in text)
            {
                // skip 'z' strings of 5 chars that represent four-bytes zero
                if (c == 'z' && state == 0) { pack_chars(ms, out_binary, 0); }
                else
                {
                    // if it wasn't a 'z', then it must be in the valid 
                    // range (which is 33 .. 'u' = 117).
                    if ((c < 33) || (c > 'u'))
                    {
                        throw new Exception();
                    }

                    // Digits are offset from '!' (33), so 'u' is 84. Groups whose value passes
                    // 2^32 - 1 throw OverflowException.
                    out_binary = checked(out_binary + p85_pow[state] * (uint)(c - '!'));
                    state++;

                    if (state == 5)
                    {
                        pack_chars(ms, out_binary, 0);
                        state = 0;
                        out_binary = 0;
                    }
                }
            }


            // if we're not yet at a boundary of four bytes, then append extra 
            // bytes at the end: they must be taken from the end of p85_pow,
            // NOT the beginning!
            if (state == 1) { throw new Exception(); }
            else if (state > 1)
            {
                // A partial group is padded with the highest digit 84 ('u') so that truncation
                // yields the correct leading bytes; for example, 3 characters pad two places and
                // produce 2 bytes.
                for (int i = state; i < 5; ++i)
                {
                    out_binary = checked(out_binary + 84 * p85_pow[i]);
                }

                // A trailing group of n characters yields n - 1 bytes, so 5 - state bytes are
                // dropped from the end.
                pack_chars(ms, out_binary, 5 - state);
            }

            return ms.ToArray();
        }
        finally
        {
            ms.Dispose();
        }
    }

    /// <summary>
    /// Writes the big-endian bytes of b, omitting the last startIndex bytes; 0 writes all four, 3
    /// writes only the top byte.
    /// </summary>
    private static void pack_chars(Stream stream, uint b, int startIndex)
    {
        stream.WriteByte((byte)(b >> 24));
        if (startIndex == 3) { return; }
        stream.WriteByte((byte)((b >> 16) & 0xff));
        if (startIndex == 2) { return; }
        stream.WriteByte((byte)((b >> 8) & 0xff));
        if (startIndex == 1) { return; }
        stream.WriteByte((byte)(b & 0xff));
    }
}
