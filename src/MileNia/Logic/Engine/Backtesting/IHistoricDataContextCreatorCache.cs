/*
 * Adds listing of the created contexts on top of creation.
 */
namespace MileNia.Logic.Engine.Backtesting;

public interface IHistoricDataContextCreatorCache : IHistoricDataContextCreator
{
    IReadOnlyList<IHistoricDataContext> GetHistoricDataContexts();
}
