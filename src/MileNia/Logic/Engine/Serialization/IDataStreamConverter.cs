namespace MileNia.Logic.Engine.Serialization;

/// <summary>
/// Implemements a mechanism for converting between string and encrypted stream data.
/// </summary>
public interface IDataStreamConverter {
    /// <summary>
    /// Converts the given data into an encrypted stream.
    /// </summary>
    /// <param name="data">The unencrypted data to convert to a stream.</param>
    /// <param name="fromVersion">The version to convert the data from.</param>
    /// <returns>A stream containing the requested data.</returns>
    Stream ConvertToStream(string data, int fromVersion);

    /// <summary>
    /// Converts the stream into a unencrypted string.
    /// </summary>
    /// <param name="stream">The encrypted stream to convert to a string.</param>
    /// <param name="toVersion">The version to convert the data to.</param>
    /// <param name="encrypt">Whether to encrypt the stream after conversion.</param>
    /// <returns>A string containing the requested data.</returns>
    string ConvertToString(Stream stream, int toVersion, bool encrypt);
}
