using System.Security.Cryptography;

/// <summary>
/// The legacy 40-bit cipher: RC2, whose key may be as short as 40 bits, run through the
/// framework's RC2 provider with this object's key, IV, mode and padding.
/// </summary>
internal sealed class nh : RC2
{
    public nh()
    {
        KeySizeValue = 40;
        EffectiveKeySizeValue = 40;
    }

    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
        return CreateProvider().CreateEncryptor(rgbKey, rgbIV);
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
        return CreateProvider().CreateDecryptor(rgbKey, rgbIV);
    }

    public override void GenerateKey()
    {
        byte[] key = new byte[KeySizeValue / 8];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(key);
        }
        KeyValue = key;
    }

    public override void GenerateIV()
    {
        byte[] iv = new byte[BlockSizeValue / 8];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(iv);
        }
        IVValue = iv;
    }

    private RC2CryptoServiceProvider CreateProvider()
    {
        RC2CryptoServiceProvider provider = new RC2CryptoServiceProvider();
        provider.Mode = Mode;
        provider.Padding = Padding;
        provider.EffectiveKeySize = EffectiveKeySizeValue;
        return provider;
    }
}
