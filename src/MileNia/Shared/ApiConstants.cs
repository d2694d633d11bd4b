namespace MileNia.Shared
{
    /// <summary>
    /// Globally accessible constants that must be used to target specific resources.
    /// </summary>
    public static class ApiConstants
    {
        /// <summary>
        /// The host name of the web service.
        /// </summary>
        public const string Host = "api.service.example";
    }
}
