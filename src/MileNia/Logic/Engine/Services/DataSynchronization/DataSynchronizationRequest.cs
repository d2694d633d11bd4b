/*
 * A positional record whose Batches property holds the given instrument batches and implements
 * IDataSynchronizationRequest.
 */
using MileNia.Logic.Services.InstrumentSynchronization;

namespace MileNia.Logic.Engine.Services.DataSynchronization;

internal sealed record DataSynchronizationRequest(IReadOnlyList<IPBInstrumentBatch> Batches) : IDataSynchronizationRequest;
