using MileNia.Shared.Api;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// The web service's time of the last change it sent of one instrument's historic data type.
/// </summary>
internal sealed class InstrumentRemoteHistoricDataUpdateEntity
{
    public int InstrumentId { get; set; }
    public RemoteHistoricDataType RemoteHistoricDataType { get; set; }
    public DateTime LastModifiedUtc { get; set; }
}
