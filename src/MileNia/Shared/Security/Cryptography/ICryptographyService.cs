using System.IO;
using System.Security;

namespace MileNia.Shared.Security.Cryptography;

public interface ICryptographyService : IDisposable
{
    /// <summary>
    /// Generates a random salted password hash using the provided password input.
    /// The resulting hash can be used to, for example, store user passwords with minimal security risk.
    /// </summary>
    string CreateSaltedPasswordHash(string password, bool useLegacyEncryption = false);

    string Encrypt(string plainText, SecureString secureKey);

    string Encrypt(Stream stream, SecureString secureKey);

    /// <summary>
    /// Pair this with DecryptAndDecompress, because plain Decrypt does not decompress.
    /// </summary>
    string CompressAndEncrypt(Stream stream, SecureString secureKey);

    string DecryptToString(string data, SecureString secureKey);

    /// <summary>
    /// The caller disposes the returned Stream.
    /// </summary>
    Stream Decrypt(string data, SecureString secureKey);

    Stream DecryptAndDecompress(string data, SecureString secureKey);

    /// <summary>
    /// Converts a secure string to System.String.
    /// </summary>
    string ConvertFromSecureString(SecureString secureString);

    CryptoTransformFactory CreateCryptoTransformFactory(SecureString secureKey);
}
