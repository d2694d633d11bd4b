/*
 * Declares the outcome of checking a strategy's historic data before a backtest. It carries flags
 * for missing, stale or invalid data and for aborting, accepts warnings through AddWarning, and
 * returns a title and message for each WarningTarget.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Backtesting.Validation;

// Immutable
public interface IHistoricDataContextValidationResult
{
    public bool ContainsWarning { get; }
    public bool IsHistoricDataMissing { get; }
    public bool IsHistoricDataUpToDate { get; }
    public bool AllowExecutionWithOutOfDateData { get; }
    public bool IsValid { get; }
    public bool ShouldBacktestAbort { get; }

    public (string Title, string Message) GetWarning(WarningTarget target);

    // Mutating method for warning builder
    public void AddWarning(IBacktestWarning warning);
}

public enum WarningTarget
{
    StrategyExecution,
    ClientTradingSignals,
    Mail
}
