using System;

/// <summary>
/// A file that cannot be decrypted: a wrong password, a damaged file or a length mismatch.
/// </summary>
internal sealed class DecryptionException : Exception
{
    public DecryptionException(string message)
        : base(message)
    {
    }
}
