using System;

/// <summary>
/// A database statement that failed: the message shown to the user and the server's error code.
/// </summary>
internal sealed class DbException : Exception
{
    private readonly string errorCode;

    public DbException(string message, string errorCode)
        : base(message)
    {
        this.errorCode = errorCode ?? string.Empty;
    }

    public string GetErrorCode()
    {
        return errorCode;
    }
}
