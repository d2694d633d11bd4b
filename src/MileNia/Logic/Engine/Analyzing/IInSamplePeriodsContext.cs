/*
 * Holds the in-sample period settings (ratio, count, precedence, ratio ranges) and raises change
 * notifications.
 */
using System.ComponentModel;

namespace MileNia.Logic.Engine.Analyzing;

public interface IInSamplePeriodsContext : INotifyPropertyChanged
{
    double Ratio { get; set; }

    int Count { get; set; }

    InSamplePrecedence Precedence { get; set; }

    IReadOnlyList<ISampleRatioRange> InSampleRatioRanges { get; }

    /// <summary>
    /// Copies settings from another context into this one, keeping the same instance.
    /// </summary>
    void ReplaceWith(IInSamplePeriodsContext source);

    int CalculateMinimumRequiredTradingDateCount();
}
