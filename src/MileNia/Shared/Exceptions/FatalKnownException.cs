namespace MileNia.Shared.Exceptions;

/// <summary>
/// An error the program knows to be fatal; it ends the program showing its own caption and message.
/// </summary>
public sealed class FatalKnownException : Exception
{
    public FatalKnownException(string caption, string message, Exception? innerException = null) : base(message, innerException)
    {
        Caption = caption;
    }

    public string Caption { get; }
}
