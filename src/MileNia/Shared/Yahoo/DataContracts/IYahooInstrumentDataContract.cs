/*
 * Describes an instrument: symbol, name, exchange code, latest trading date, price precision and a
 * HistoricSymbolIndex value.
 */
namespace MileNia.Shared.Yahoo.DataContracts;

public interface IYahooInstrumentDataContract
{
    string Symbol { get; set; }
    int HistoricSymbolIndex { get; set; }
    string Name { get; set; }

    DateTime LatestTradingDate { get; set; }

    int PricePrecision { get; set; }
    string YahooExchangeCode { get; set; }
}
