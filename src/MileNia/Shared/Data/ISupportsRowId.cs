using OneOf;

namespace MileNia.Shared.Data;

/// <summary>
/// Implement this interface to expose the RowId of an object. The T0 value type represents old integer-based row IDs
/// and the T1 value type represents GUID-based row IDs.
/// </summary>
public interface ISupportsRowId
{
    /// <summary>
    /// Callers have to Match both cases, since either id form may be returned.
    /// </summary>
    OneOf<int, Guid> GetRowId();
}
