namespace MileNia.Shared.Configuration;

/// <summary>
/// A missing column yields NaN, so test with double.IsNaN, because NaN never equals NaN.
/// </summary>
public interface IColumnWidthArrayConfigurationSetting
{
    /// <summary>
    /// Retrieves the width of the specified column, or NaN in case the column name is not stored in the array.
    /// </summary>
    double this[string name] { get; set; }
}
