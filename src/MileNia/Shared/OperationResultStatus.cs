namespace MileNia.Shared
{
    /// <summary>
    /// Describes a status for an operation such as WebRequest.GetResponse or
    /// DbContext.Insert.
    /// </summary>
    public enum OperationResultStatus : int
    {
        /// <summary>
        /// WebRequest.GetResponse executed properly, as well as validating its JSON, if any.
        /// Database access was also prominant.
        /// </summary>
        OK,
        /// <summary>
        /// Every member after OK is a failure. Because OK is 0, an unset status reads as success.
        /// </summary>
        UriNotFound,
        Timeout,
        BadConnection,
        ServerNotResponding,
        UnexpectedException,
        UnexpectedData,
        Unauthorized,
        HostUnreachable
    }
}
