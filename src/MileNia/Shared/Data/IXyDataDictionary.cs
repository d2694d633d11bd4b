namespace MileNia.Shared.Data;

/// <summary>
/// Keys are doubles and are looked up by exact value: 0.1 + 0.2 is not exactly 0.3, so it will not
/// find an entry stored under 0.3.
/// </summary>
public interface IXyDataDictionary : IEnumerable<KeyValuePair<double, double>>
{
    /// <summary>
    /// The order here is not stated to be sorted; use SortedXValues and SortedYValues when the
    /// pairs must stay aligned and ordered.
    /// </summary>
    IEnumerable<double> XValues { get; }

    IEnumerable<double> YValues { get; }

    /// <summary>
    /// Retrieves the value for the given x-value.
    /// </summary>
    double this[double key] { get; }

    /// <summary>
    /// Sorted collection of x-values.
    /// </summary>
    IEnumerable<double> SortedXValues { get; }

    /// <summary>
    /// Sorted collection of y-values, corresponding to the x-values.
    /// </summary>
    IEnumerable<double> SortedYValues { get; }

    /// <summary>
    /// The amount of stored key-value pairs.
    /// </summary>
    int Count { get; }

    /// <summary>
    /// The current maximum y-value in the dictionary.
    /// </summary>
    double YMax { get; }

    /// <summary>
    /// The corresponding key for the maximum y-value. In case the dictionary is empty the return value is double.NaN.
    /// </summary>
    double XValueAtYMax { get; }

    /// <summary>
    /// Adds the key-value pair to the dictionary overriding any value for the given key if present.
    /// </summary>
    void AddOrUpdate(double x, double y);

    /// <summary>
    /// Appends key-value pairs of the given series to this series, while overriding any values of already existing keys.
    /// </summary>
    void Append(IXyDataDictionary series);

    void Clear();

    bool ContainsKey(double key);
}
