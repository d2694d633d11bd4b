/*
 * Reports whether a trading date allows ranking.
 */
namespace MileNia.Logic.Engine.Backtesting
{
    public interface IRankableDateRangeManager
    {
        bool IsRankableDate(DateTime tradingDate);
    }
}
