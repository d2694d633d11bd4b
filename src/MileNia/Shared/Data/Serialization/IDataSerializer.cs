namespace MileNia.Shared.Data.Serialization;

/// <summary>
/// The return value counts bytes written, not records.
/// </summary>
public interface IDataSerializer
{
    /// <summary>
    /// Serializes records to the stream.
    /// </summary>
    /// <returns>The number of bytes written to the stream.</returns>
    int SerializeRecords(Stream stream);
}
