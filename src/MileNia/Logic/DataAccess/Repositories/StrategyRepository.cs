using MileNia.Logic.Domain.Folders;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Shared.SQLite;
using OneOf;

namespace MileNia.Logic.DataAccess.Repositories;

/// <summary>
/// Keeps the licensed strategies the web service sends in the local store, one per Guid.
/// </summary>
internal sealed class StrategyRepository : IStrategyRepository
{
    private const string Table = "LicensedStrategy";

    private readonly SqliteDataStore store;

    internal StrategyRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public Task UpdateRepositoryAsync(IReadOnlyList<SerializedLicensedStrategyEntity> remoteUpdates) => store.SaveAllAsync(Table, remoteUpdates, entity => entity.Guid);

    public void Initialize() => throw new NotSupportedException();

    public IEnumerable<IStrategy> GetStrategies() => throw new NotSupportedException();

    public IEnumerable<T> GetStrategies<T>() where T : IStrategy => throw new NotSupportedException();

    public OneOf<IStrategy, OneOf.Types.NotFound> GetStrategy(int strategyId) => throw new NotSupportedException();

    public Task SerializeStrategyToFileAsync(IStrategy strategy, string filePath) => throw new NotSupportedException();

    public IReadOnlyList<IStrategy> DeserializeStrategiesFromFile(string filePath, IFolder<IStrategy> targetFolder) => throw new NotSupportedException();

    public IStrategy CreateStrategy(string name, StrategyType strategyType, IFolder<IStrategy> targetFolder, bool useDefaultMetaMLSettings, FolderEditPermission permission = FolderEditPermission.User) => throw new NotSupportedException();

    public StrategyCopyResult CopyStrategy(IStrategy strategy, string? copyName = null) => throw new NotSupportedException();

    public void BulkDelete(IReadOnlyCollection<IStrategy> strategiesToDelete) => throw new NotSupportedException();

    public Task DeleteStrategyAsync(IStrategy strategy) => throw new NotSupportedException();

    public Task ResetStrategyAsync(IStrategy strategy) => throw new NotSupportedException();

    public IEnumerable<IStrategy> GetParentStrategies(IStrategy strategy) => throw new NotSupportedException();

    public Task ProcessSerializedLicensedStrategiesAsync() => throw new NotSupportedException();

    public void Dispose()
    {
    }
}
