using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using NotFound = OneOf.Types.NotFound;

/// <summary>
/// Describes a data repository for the current orders of strategies.
/// </summary>
internal interface IStrategyCurrentOrderRepository
{
    OneOf<StrategyCurrentOrderEntity, NotFound> SingleOrDefault(int id);

    /// <summary>
    /// Looks up by string order id, separate from the int id overload above.
    /// </summary>
    OneOf<StrategyCurrentOrderEntity, NotFound> SingleOrDefault(string orderId);

    Task SaveAsync(StrategyCurrentOrderEntity entity);

    Task ArchiveAsync(StrategyCurrentOrderEntity entity);

    /// <summary>
    /// Archives with a numeric reason code and a text reason.
    /// </summary>
    Task ArchiveAsync(StrategyCurrentOrderEntity entity, int reasonCode, string reason);
}
