/// <summary>
/// Describes a data repository for the input rows of strategies.
/// </summary>
internal interface IStrategyInputRepository
{
    /// <summary>
    /// Inserts all rows for one strategy id in a single bulk call.
    /// </summary>
    Task BulkInsertAsync(int strategyId, IReadOnlyList<StrategyInputRowEntity> rows);

    void DeleteAll(int strategyId);

    IReadOnlyList<StrategyInputRowEntity> All(int strategyId);
}
