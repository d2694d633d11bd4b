using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.SQLite.Data;
using NotFound = OneOf.Types.NotFound;

/// <summary>
/// Describes a data repository for serialized licensed strategies.
/// </summary>
internal interface ISerializedLicensedStrategyRepository : IEntityMemoryRepository<SerializedLicensedStrategyEntity, Guid>
{
    /// <summary>
    /// Looks up by int strategy id, while the memory repository itself is keyed by Guid.
    /// </summary>
    OneOf<SerializedLicensedStrategyEntity, NotFound> SingleOrDefault(int strategyId);

    Task SaveAsync(IReadOnlyList<SerializedLicensedStrategyEntity> entities);
}
