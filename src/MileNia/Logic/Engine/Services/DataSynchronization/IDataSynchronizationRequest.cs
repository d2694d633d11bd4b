using MileNia.Logic.Services.InstrumentSynchronization;

namespace MileNia.Logic.Engine.Services.DataSynchronization;

internal interface IDataSynchronizationRequest
{
    /// <summary>
    /// The instruments to update, in batches of those whose data changed last at the same time.
    /// </summary>
    IReadOnlyList<IPBInstrumentBatch> Batches { get; }
}
