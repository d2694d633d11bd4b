/// <summary>
/// The modes of entry.
/// </summary>
internal enum EntryMode
{
    /// <summary>
    /// Zero means no entry mode and is the enum's default value.
    /// </summary>
    None = 0,
    Primary = 1,
    Secondary = 2,
    Tertiary = 3,
    Quaternary = 4,
}
