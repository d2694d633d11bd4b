/*
 * Defines the contract shared by every strategy, together with the enums that select its backtest
 * mode, its type and its usage flags. A strategy can be compared through IEquatable and is
 * disposable, so whoever owns one must dispose it when finished. Its start and end dates are each
 * set up from a definition type, a user-defined date and a calculated date.
 */
using MileNia.Logic.Engine.Analyzing;
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.ComponentModel;

namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategy
    : IElement
    ,IValidatedByCategory<StrategyUsage>
    ,IHasName
    ,IDisposable
    ,IEquatable<IStrategy>
    {
        int StrategyId { get; }
        string Description { get; set; }
        StrategyType StrategyType { get; }
        IInSamplePeriodsContext InSamplePeriodsContext { get; }
        double InitialAmount { get; set; }
        StrategyBacktestMode StrategyBacktestMode { get; set; }
        StrategyAccessLevel AccessLevel { get; }
        bool IsLicensed { get; }
        bool IsDateRangeValid { get; }
        DateTime DefinitionLastModified { get; }
        /// <summary>
        /// Each date bound has three parts: a definition type, a settable user-defined date and a
        /// read-only calculated date. Only the calculated dates lack setters, so they change only
        /// inside the implementation.
        /// </summary>
        DateDefinitionType DateFromDefinitionType { get; set; }
        DateTime DateFromCalculated { get; }
        DateTime DateFromUserDefined { get; set; }
        DateDefinitionType DateToDefinitionType { get; set; }
        DateTime DateToCalculated { get; }
        DateTime DateToUserDefined { get; set; }
        /// <summary>
        /// Nullable, so a strategy may hold no result and callers must check before use.
        /// </summary>
        IBacktestResult? LastResult { get; set; }
        string DataProviders { get; }
        IStrategyInstrument Instrument { get; }
        IInstrument BenchmarkInstrument { get; set; }
        StrategyEntity InternalEntity { get; }
        OriginatingBacktestResultReference OriginatingBacktestResultReference { get; set; }

        bool IsParentFor(IStrategy strategy);
        void UpdateDateRange();
        void Replace(IInstrument oldInstrument, IInstrument newInstrument);
        void CopyFromStrategyDefinition(IStrategy source);
    }

    public enum StrategyBacktestMode
    {
        /// <summary>
        /// Backtest is the first member, so an unset StrategyBacktestMode reads as Backtest.
        /// </summary>
        Backtest,
        DivineEngineTest
    }

    public enum StrategyType
    {
        Basic,
        Multi,
        Meta
    }

    /// <summary>
    /// The [Flags] attribute lets usages combine. For example, DivineEngineTemplate | InputStrategy
    /// is 6. HasFlag(StrategyUsage.None) is true for any value, because None is 0.
    /// </summary>
    [Flags]
    public enum StrategyUsage 
    {
        None = 0,
        Default = 1,
        DivineEngineTemplate = 2,
        InputStrategy = 4
    }
}
