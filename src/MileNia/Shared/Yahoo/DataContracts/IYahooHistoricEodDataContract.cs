/*
 * One trading day's bar: date, open, high, low and close as doubles, volume as a long, plus an
 * adjustment factor.
 */
namespace MileNia.Shared.Yahoo.DataContracts;

public interface IYahooHistoricEodDataContract
{
    DateTime TradingDate { get; set; }
    double Open { get; set; }
    double High { get; set; }
    double Low { get; set; }
    double Close { get; set; }
    long Volume { get; set; }
    double AdjustmentFactor { get; set; }
}
