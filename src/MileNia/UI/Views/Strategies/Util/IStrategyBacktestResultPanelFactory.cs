/*
 * Builds the backtest result panels for a strategy, using the application context.
 */
using MileNia.Logic.Context;
using MileNia.Logic.Engine.Domain;
using MileNia.UI.Views.Strategies.Content;

namespace MileNia.UI.Views.Strategies.Util;

public interface IStrategyBacktestResultPanelFactory
{
    IEnumerable<IBacktestResultViewModel> CreatePanels(IStrategy strategy, IApplicationContext context);
}
