/// <summary>
/// Holds a version string, an encrypted key or raw bytes, with flags recording which constructor
/// filled it. Encrypt and Decrypt pack the instance and a password into an array, pass it by name
/// to ApplicationHost.gcall, and cast the result to string.
/// </summary>
internal sealed class CipherPayload {
    private byte[] bytesIn;
    private string cVersion = string.Empty;
    private string cEncryptedKey = string.Empty;
    private bool IsReadFile = false;
    private bool IsReadBytes = false;

    public CipherPayload(string cV) {
        cVersion = cV;
        IsReadFile = false;
    }

    public CipherPayload(byte[] b) {
        bytesIn = b;
        this.IsReadFile = false;
        IsReadBytes = true;
    }

    public CipherPayload(string cV, string cKey) {
        cVersion = cV;
        cEncryptedKey = cKey;
        IsReadFile = true;
    }

    public string Encrypt(string cEncryptPass) {
        object[] param = { this, cEncryptPass };
        return (string)ApplicationHost.gcall("WriteVersion", param);
    }

    public string Decrypt(string cEncryptPass) {
        object[] param = { this, cEncryptPass };
        return (string)ApplicationHost.gcall("ReadVersion", param);
    }
}
