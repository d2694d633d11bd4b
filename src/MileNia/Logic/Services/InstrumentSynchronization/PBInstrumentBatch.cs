/*
 * Positional record pairing a read-only instrument list with a modified-since UTC time for each
 * remote historic data type.
 */
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.Api;

namespace MileNia.Logic.Services.InstrumentSynchronization;

internal sealed record PBInstrumentBatch(IReadOnlyList<IInstrument> Instruments, Dictionary<RemoteHistoricDataType, DateTime> ModifiedSinceUtc) : IPBInstrumentBatch;
