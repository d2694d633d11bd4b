namespace MileNia.Shared.SQLite;

public enum SqliteDataFileState
{
    /// <summary>
    /// NoFile is zero and the default; the create methods expect FileState to be set to it first.
    /// </summary>
    NoFile,

    /// <summary>
    /// Encrypted data file without Key and IV derived from a user-defined key.
    /// </summary>
    Encrypted,

    /// <summary>
    /// Encrypted data file with Key and IV derived from a user-defined key.
    /// </summary>
    LegacyEncrypted,

    /// <summary>
    /// Unencrypted data file (used mostly in testing scenarios).
    /// </summary>
    Unencrypted
}
