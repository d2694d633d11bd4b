using MileNia.Logic.Engine.DataIO.Entities;

/// <summary>
/// Describes a data repository for the members of multi strategies.
/// </summary>
internal interface IMultiStrategyMemberRepository
{
    /// <summary>
    /// Keys are multi strategy ids; each value lists that strategy's member entities.
    /// </summary>
    Dictionary<int, List<MultiStrategyMemberEntity>> AllGroupedByMultiStrategyId();

    void SaveMultiStrategyMembers(StrategyEntity strategy);

    /// <summary>
    /// Removes members for many strategy ids in one call instead of one strategy at a time.
    /// </summary>
    void BulkDeleteByStrategy(IReadOnlyList<int> strategyIds);

    void DeleteMultiStrategyMembers(StrategyEntity strategy);
}
