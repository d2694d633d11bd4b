using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services.DataSynchronization;
using MileNia.Logic.Standardization;

internal interface IDataSynchronizationService {

    /// <summary>
    /// The request passed to SynchronizeInstrumentsAsync is built here from the given instruments,
    /// not constructed by callers.
    /// </summary>
    IDataSynchronizationRequest GetDataSynchronizationRequest(IReadOnlyCollection<IInstrument> instruments);

    /// <summary>Updates the instruments that engine will be using, i.e., instruments in use by strategies.</summary>
    Task SynchronizeInstrumentsAsync(IDataSynchronizationRequest request, CancellationToken cancellationToken);

    /// <summary>Updates the instrument with your local Yahoo EOD data.</summary>
    Task<InstrumentPriceUpdateResult> UpdateYahooEodDataAsync(IInstrument instrument, int sessionId, bool reset = false);
}
