/*
 * A disposable result panel refreshed with a strategy and its backtest result through Update.
 */
using MileNia.Logic.Engine.Backtesting;
using MileNia.Logic.Engine.Domain;

namespace MileNia.UI.Views.Strategies.Content;

public interface IBacktestResultViewModel : IDisposable
{
    void Update(IStrategy strategy, IBacktestResult backtestResult);
}
