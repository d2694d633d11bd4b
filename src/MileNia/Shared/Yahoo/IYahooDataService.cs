/*
 * Downloads market data by symbol. One generic method fills a caller-supplied buffer with
 * end-of-day, dividend and split records within a maxAttempts limit; the others return OneOf
 * values that hold either data or OperationFailed, so callers must handle both cases.
 */
using MileNia.Shared.Yahoo.DataContracts;
using OneOf;

namespace MileNia.Shared.Yahoo;

public interface IYahooDataService
{
    /// <summary>
    /// The new() constraints let the service create records of the caller's types; dividend and
    /// split types must also be classes.
    /// </summary>
    void DownloadYahooData<TEod, TDiv, TSplt>(string symbol, YahooData<TEod, TDiv, TSplt> buffer, int maxAttempts)
        where TEod : IYahooHistoricEodDataContract, new()
        where TDiv : class, IYahooHistoricDividendDataContract, new()
        where TSplt : class, IYahooHistoricSplitDataContract, new();

    OneOf<List<T>, OperationFailed> DownloadYahooEodData<T>(string symbol, DateTime fromDate) where T : IYahooHistoricEodDataContract, new();
    OneOf<AvailableYahooInstrument, OperationFailed> DownloadYahooAvailableInstrument(string symbol);
    OneOf<List<AvailableYahooInstrument>, OperationFailed> DownloadYahooAvailableInstruments(IEnumerable<string> symbols);
    OneOf<DateTime, OperationFailed> FindFirstTradingDate(string symbol);
}
