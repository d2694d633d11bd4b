/*
 * A backtest warning that says whether to abort and builds a message per target.
 */
namespace MileNia.Logic.Engine.Backtesting.Validation;

public interface IBacktestWarning
{
    bool ShouldBacktestAbort { get; }

    string CreateMessage(WarningTarget target);
}
