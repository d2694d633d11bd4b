using MileNia.Logic.Engine.DataIO.Entities;

/// <summary>
/// Describes a data repository for the inputs of strategies.
/// </summary>
internal interface IStrategyInputMappingRepository
{
    /// <summary>
    /// Keys are strategy ids; each value lists that strategy's input entities.
    /// </summary>
    Dictionary<int, List<StrategyInputEntity>> AllGroupedByStrategyId();

    void SaveInputs(StrategyEntity strategy);

    void BulkDeleteByStrategy(IReadOnlyList<int> strategyIds);

    void DeleteInputs(StrategyEntity strategy);
}
