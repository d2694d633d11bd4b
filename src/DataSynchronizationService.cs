/*
 * Keeps local end-of-day prices in step with the web service in two steps.
 * GetDataSynchronizationRequest groups instruments by the time their prices were last updated, so
 * each batch carries one since-time. SynchronizeInstrumentsAsync then asks, per instrument, for
 * the prices modified since that time and stores them under the local id. It also records the
 * response's last-modified time, which the next request's grouping reads. UpdateYahooEodDataAsync
 * throws NotSupportedException.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services.DataSynchronization;
using MileNia.Logic.Services.InstrumentSynchronization;
using MileNia.Logic.Standardization;
using MileNia.Shared;
using MileNia.Shared.Api;
using MileNia.Shared.Net;

/// <summary>
/// Brings the end-of-day prices of instruments up to date with the web service's.
/// </summary>
internal sealed class DataSynchronizationService : IDataSynchronizationService
{
    private readonly IPBApiClient apiClient;
    private readonly IHistoricEodDataRepository historicEodDataRepository;
    private readonly IInstrumentRemoteHistoricDataUpdateRepository updateRepository;
    private readonly IAppLogger logger;

    internal DataSynchronizationService(IPBApiClient apiClient, IHistoricEodDataRepository historicEodDataRepository, IInstrumentRemoteHistoricDataUpdateRepository updateRepository, IAppLogger logger)
    {
        this.apiClient = apiClient;
        this.historicEodDataRepository = historicEodDataRepository;
        this.updateRepository = updateRepository;
        this.logger = logger;
    }

    /// <summary>
    /// Instruments the web service does not know, which have no remote id, are left out.
    /// </summary>
    public IDataSynchronizationRequest GetDataSynchronizationRequest(IReadOnlyCollection<IInstrument> instruments)
    {
        // All update times are read once, before grouping, so every instrument is looked up in the
        // same snapshot.
        var updates = updateRepository.All();
        return new DataSynchronizationRequest(instruments.Where(instrument => instrument.RemoteInstrumentId != null)
            .GroupBy(instrument => updates.GetLastModifiedUtc(instrument.LocalInstrumentId, RemoteHistoricDataType.HistoricPriceData))
            .Select(batch => new PBInstrumentBatch(batch.ToList(), new() { [RemoteHistoricDataType.HistoricPriceData] = batch.Key }))
            .ToList());
    }

    /// <summary>
    /// For each instrument, asks for the prices modified since its batch's time and stores them;
    /// the instrument's time moves forward once they are stored. An instrument that fails is
    /// logged and the next one goes on.
    /// </summary>
    public async Task SynchronizeInstrumentsAsync(IDataSynchronizationRequest request, CancellationToken cancellationToken)
    {
        foreach (var batch in request.Batches)
        {
            var since = batch.ModifiedSinceUtc[RemoteHistoricDataType.HistoricPriceData];
            foreach (var instrument in batch.Instruments)
            {
                // The since-time is written in round-trip "O" format and escaped, because it
                // contains colons and may contain a plus sign.
                var result = await apiClient.GetAsync<ModifiedRemoteDataResponse>($"prices/{instrument.RemoteInstrumentId}?since={Uri.EscapeDataString(since.ToString("O"))}", cancellationToken);
                // TryPickT1 returns true when the result holds a failure; otherwise response holds
                // the success value.
                if (result.TryPickT1(out var failure, out var response))
                {
                    // The instrument is skipped without a new update time, so the next run asks
                    // for the same range again.
                    await logger.ErrorAsync("Could not get the prices of {0}: {1}", instrument.Symbol, failure.Message);
                    continue;
                }

                // An empty response stores nothing and leaves the update time where it was.
                if (!response.HasData)
                {
                    continue;
                }

                var prices = response.ReadRecords<HistoricEodDataEntity>();
                foreach (var price in prices)
                {
                    // Each record gets the local id before storing, because the price repository
                    // keys records by instrument id and trading date.
                    price.InstrumentId = instrument.LocalInstrumentId;
                }

                await historicEodDataRepository.BulkInsertAsync(prices, PriceAdjustmentType.None, [], []);
                // The time is saved only after the insert has finished. An exception from the
                // insert is not caught here: it ends the whole run and leaves the old time in
                // place.
                await updateRepository.SaveAsync([new InstrumentRemoteHistoricDataUpdateEntity
                {
                    InstrumentId = instrument.LocalInstrumentId,
                    RemoteHistoricDataType = RemoteHistoricDataType.HistoricPriceData,
                    LastModifiedUtc = response.LastModifiedUtc,
                }]);
                await logger.InfoAsync("Received {0} prices of {1}", prices.Count, instrument.Symbol);
            }
        }
    }

    public Task<InstrumentPriceUpdateResult> UpdateYahooEodDataAsync(IInstrument instrument, int sessionId, bool reset = false) => throw new NotSupportedException();
}
