using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.DataAccess.Entities;

/// <summary>
/// One instrument's prices on one trading date. The adjusted prices are the raw ones times the
/// adjustment factor.
/// </summary>
internal sealed class HistoricEodDataEntity : IOhlcvAdjusted
{
    public int InstrumentId { get; set; }
    public DateTime TradingDate { get; set; }
    public double Open { get; set; }
    public double High { get; set; }
    public double Low { get; set; }
    public double Close { get; set; }
    public long Volume { get; set; }
    public double AdjustmentFactor { get; set; } = 1;
    public double AdjustedOpen => Open * AdjustmentFactor;
    public double AdjustedHigh => High * AdjustmentFactor;
    public double AdjustedLow => Low * AdjustmentFactor;
    public double AdjustedClose => Close * AdjustmentFactor;
}
