/// <summary>
/// Whether a block cipher transform encrypts or decrypts.
/// </summary>
internal enum CipherDirection
{
    Encrypt,
    Decrypt
}
