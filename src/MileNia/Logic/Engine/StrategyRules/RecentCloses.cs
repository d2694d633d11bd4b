using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.StrategyRules;

internal static class RecentCloses
{
    /// <summary>
    /// A method for one instrument that is fed its prices in date order and gives, for each, the
    /// closes of the last period trading dates up to and including it.
    /// </summary>
    internal static Func<IOhlcvAdjusted, IReadOnlyCollection<double>> Over(int period)
    {
        var closes = new Queue<double>();
        return eodData =>
        {
            closes.Enqueue(eodData.AdjustedClose);
            if (closes.Count > period)
            {
                closes.Dequeue();
            }

            return closes;
        };
    }
}
