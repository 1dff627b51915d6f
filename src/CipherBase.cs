using System;
using System.Security.Cryptography;

/// <summary>
/// Rijndael (AES) core on a 128-bit block held as four little-endian words, with 128, 192 or
/// 256-bit keys. Subclasses load the key words into bek, the IV words into bel and the mode into
/// beo, then call bfz(keySize, ref bek) to expand the key. bga(ref block) encrypts a block (the
/// transform calls it for the default direction, Encrypt), bfz(ref block) decrypts it; in CBC mode both chain through bel. bfz/bga/bgb/bgc of a word give
/// its bytes from the lowest up.
/// </summary>
internal abstract class CipherBase
{
    protected uint[] bek = new uint[60];
    protected uint[] bel = new uint[4];
    protected CipherMode beo = CipherMode.ECB;
    protected int bef = 16;
    protected int beg = 16;
    private int rounds = 10;

    private static readonly byte[] SBox = new byte[256];
    private static readonly byte[] InvSBox = new byte[256];

    static CipherBase()
    {
        // The S-box is computed from the multiplicative inverse in GF(2^8) and the affine map.
        byte p = 1, q = 1;
        do
        {
            p = (byte)(p ^ (p << 1) ^ ((p & 0x80) != 0 ? 0x1B : 0));
            q ^= (byte)(q << 1);
            q ^= (byte)(q << 2);
            q ^= (byte)(q << 4);
            if ((q & 0x80) != 0) q ^= 0x09;
            byte x = (byte)(q ^ Rotl(q, 1) ^ Rotl(q, 2) ^ Rotl(q, 3) ^ Rotl(q, 4) ^ 0x63);
            SBox[p] = x;
        } while (p != 1);
        SBox[0] = 0x63;
        for (int i = 0; i < 256; i++)
        {
            InvSBox[SBox[i]] = (byte)i;
        }
    }

    private static byte Rotl(byte value, int shift)
    {
        return (byte)((value << shift) | (value >> (8 - shift)));
    }

    private static byte Mul(byte a, byte b)
    {
        byte result = 0;
        while (b != 0)
        {
            if ((b & 1) != 0) result ^= a;
            a = (byte)((a << 1) ^ ((a & 0x80) != 0 ? 0x1B : 0));
            b >>= 1;
        }
        return result;
    }

    private static uint SubWord(uint w)
    {
        return (uint)(SBox[w & 0xFF] | (SBox[(w >> 8) & 0xFF] << 8) | (SBox[(w >> 16) & 0xFF] << 16) | (SBox[(w >> 24) & 0xFF] << 24));
    }

    /// <summary>
    /// Expands the key words already in key (keySize bits of them) into the full schedule, in place.
    /// </summary>
    protected void bfz(int keySize, ref uint[] key)
    {
        int nk = keySize / 32;
        if (nk != 4 && nk != 6 && nk != 8)
        {
            throw new CryptographicException("Invalid key size.");
        }
        rounds = nk + 6;
        int total = 4 * (rounds + 1);
        if (key.Length < total)
        {
            Array.Resize(ref key, total);
        }
        uint rcon = 1;
        for (int i = nk; i < total; i++)
        {
            uint temp = key[i - 1];
            if (i % nk == 0)
            {
                // RotWord on little-endian words is a right rotation by one byte.
                temp = SubWord((temp >> 8) | (temp << 24)) ^ rcon;
                rcon = Mul((byte)rcon, 2);
            }
            else if (nk > 6 && i % nk == 4)
            {
                temp = SubWord(temp);
            }
            key[i] = key[i - nk] ^ temp;
        }
    }

    private static byte[] ToState(uint[] block)
    {
        byte[] s = new byte[16];
        for (int c = 0; c < 4; c++)
        {
            s[c * 4] = (byte)block[c];
            s[c * 4 + 1] = (byte)(block[c] >> 8);
            s[c * 4 + 2] = (byte)(block[c] >> 16);
            s[c * 4 + 3] = (byte)(block[c] >> 24);
        }
        return s;
    }

    private static void FromState(byte[] s, uint[] block)
    {
        for (int c = 0; c < 4; c++)
        {
            block[c] = (uint)(s[c * 4] | (s[c * 4 + 1] << 8) | (s[c * 4 + 2] << 16) | (s[c * 4 + 3] << 24));
        }
    }

    private void AddRoundKey(byte[] s, int round)
    {
        for (int c = 0; c < 4; c++)
        {
            uint k = bek[round * 4 + c];
            s[c * 4] ^= (byte)k;
            s[c * 4 + 1] ^= (byte)(k >> 8);
            s[c * 4 + 2] ^= (byte)(k >> 16);
            s[c * 4 + 3] ^= (byte)(k >> 24);
        }
    }

    private static void ShiftRows(byte[] s, bool inverse)
    {
        byte[] t = (byte[])s.Clone();
        for (int r = 1; r < 4; r++)
        {
            for (int c = 0; c < 4; c++)
            {
                int from = inverse ? (c - r + 4) % 4 : (c + r) % 4;
                s[c * 4 + r] = t[from * 4 + r];
            }
        }
    }

    private static void MixColumns(byte[] s, bool inverse)
    {
        byte m0 = inverse ? (byte)14 : (byte)2, m1 = inverse ? (byte)11 : (byte)3;
        byte m2 = inverse ? (byte)13 : (byte)1, m3 = inverse ? (byte)9 : (byte)1;
        for (int c = 0; c < 4; c++)
        {
            byte a0 = s[c * 4], a1 = s[c * 4 + 1], a2 = s[c * 4 + 2], a3 = s[c * 4 + 3];
            s[c * 4] = (byte)(Mul(a0, m0) ^ Mul(a1, m1) ^ Mul(a2, m2) ^ Mul(a3, m3));
            s[c * 4 + 1] = (byte)(Mul(a0, m3) ^ Mul(a1, m0) ^ Mul(a2, m1) ^ Mul(a3, m2));
            s[c * 4 + 2] = (byte)(Mul(a0, m2) ^ Mul(a1, m3) ^ Mul(a2, m0) ^ Mul(a3, m1));
            s[c * 4 + 3] = (byte)(Mul(a0, m1) ^ Mul(a1, m2) ^ Mul(a2, m3) ^ Mul(a3, m0));
        }
    }

    /// <summary>
    /// Encrypts one block in place; in CBC mode the block is first XORed with the previous
    /// ciphertext (the IV at first), and the result becomes the next chaining value.
    /// </summary>
    protected void bga(ref uint[] block)
    {
        if (beo == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++) block[i] ^= bel[i];
        }
        byte[] s = ToState(block);
        AddRoundKey(s, 0);
        for (int round = 1; round <= rounds; round++)
        {
            for (int i = 0; i < 16; i++) s[i] = SBox[s[i]];
            ShiftRows(s, false);
            if (round != rounds) MixColumns(s, false);
            AddRoundKey(s, round);
        }
        FromState(s, block);
        if (beo == CipherMode.CBC)
        {
            Array.Copy(block, bel, 4);
        }
    }

    /// <summary>
    /// Decrypts one block in place; in CBC mode the result is XORed with the previous ciphertext
    /// and this block's ciphertext becomes the next chaining value.
    /// </summary>
    protected void bfz(ref uint[] block)
    {
        uint[] cipher = (uint[])block.Clone();
        byte[] s = ToState(block);
        AddRoundKey(s, rounds);
        for (int round = rounds - 1; round >= 0; round--)
        {
            ShiftRows(s, true);
            for (int i = 0; i < 16; i++) s[i] = InvSBox[s[i]];
            AddRoundKey(s, round);
            if (round != 0) MixColumns(s, true);
        }
        FromState(s, block);
        if (beo == CipherMode.CBC)
        {
            for (int i = 0; i < 4; i++) block[i] ^= bel[i];
            Array.Copy(cipher, bel, 4);
        }
    }

    protected static byte bfz(uint word) { return (byte)word; }

    protected static byte bga(uint word) { return (byte)(word >> 8); }

    protected static byte bgb(uint word) { return (byte)(word >> 16); }

    protected static byte bgc(uint word) { return (byte)(word >> 24); }
}
