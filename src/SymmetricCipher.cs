using System;
using System.Security.Cryptography;

/// <summary>
/// Rijndael with a 128-bit block as a SymmetricAlgorithm, built on BlockCipherTransform. The last
/// block is padded with zero bytes.
/// </summary>
internal sealed class SymmetricCipher : SymmetricAlgorithm
{
    public SymmetricCipher()
    {
        SetLegalSizes();
        BlockSizeValue = 128;
        FeedbackSizeValue = 128;
        KeySizeValue = 256;
        ModeValue = CipherMode.CBC;
        PaddingValue = PaddingMode.Zeros;
    }

    private void SetLegalSizes()
    {
        LegalBlockSizesValue = new KeySizes[] { new KeySizes(128, 128, 0) };
        LegalKeySizesValue = new KeySizes[] { new KeySizes(128, 256, 64) };
    }

    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
        byte[] key = (byte[])rgbKey.Clone();
        byte[] iv = rgbIV == null ? new byte[16] : (byte[])rgbIV.Clone();
        return new BlockCipherTransform(key.Length * 8, ref key, ref iv, Mode, CipherDirection.Encrypt);
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
        byte[] key = (byte[])rgbKey.Clone();
        byte[] iv = rgbIV == null ? new byte[16] : (byte[])rgbIV.Clone();
        return new BlockCipherTransform(key.Length * 8, ref key, ref iv, Mode, CipherDirection.Decrypt);
    }

    public override void GenerateKey()
    {
        byte[] key = new byte[KeySizeValue / 8];
        using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
        {
            random.GetBytes(key);
        }
        KeyValue = key;
    }

    public override void GenerateIV()
    {
        byte[] iv = new byte[BlockSizeValue / 8];
        using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
        {
            random.GetBytes(iv);
        }
        IVValue = iv;
    }
}
