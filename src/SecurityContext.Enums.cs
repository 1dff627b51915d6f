public sealed partial class SecurityContext
{
    public enum SecurityMode
    {
        None,
        Hardware
    }

    public sealed partial class HashProvider
    {
        public enum HashKind
        {
            Sha1,
            Sha256,
            Sha384,
            Sha512,
            Md5
        }
    }

    public sealed partial class CipherProvider
    {
        public enum CipherKind
        {
            Des,
            Rc2,
            Rijndael,
            TripleDes,
            Legacy40,
            Custom
        }
    }
}
