namespace MileNia.Shared.Configuration;

/// <summary>
/// Test for an empty string before parsing a value as a GridLength, since empty marks an
/// out-of-range index.
/// </summary>
public interface IGridLengthArrayConfigurationSetting
{
    /// <summary>
    /// Retrieves the GridLength value at the specified index, or an empty string in case the index is outside the bounds of the array.
    /// </summary>
    string this[int index] { get; set; }
}
