namespace MileNia.Logic.Engine.Serialization;

/// <summary>
/// Both directions take a version, so the version used when encrypting has to be known again when
/// decrypting.
/// </summary>
public interface IDataStreamProtector {
    /// <summary>
    /// Decrypts the given encrypted stream.
    /// </summary>
    /// <param name="data">The data to decrypt.</param>
    /// <param name="fromVersion">The version to decrypt data from.</param>
    /// <returns>A decrypted stream.</returns>
    Stream Decrypt(string data, int fromVersion);

    /// <summary>
    /// Encrypts the given unencrypted stream.
    /// </summary>
    /// <param name="stream">The stream to encrypt.</param>
    /// <param name="toVersion">The version to decrypt data to.</param>
    /// <returns>An encrypted string.</returns>
    string Encrypt(Stream stream, int toVersion);
}
