using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Api;
using MileNia.Shared.SQLite;
using OneOf;
using NotFound = OneOf.Types.NotFound;

/// <summary>
/// The remote data of every generic type in one table of the local store, keyed by type and id.
/// </summary>
internal sealed class RemoteDataRepository : IRemoteDataRepository
{
    private const string Table = "RemoteData";

    private readonly SqliteDataStore store;

    internal RemoteDataRepository(SqliteDataStore store)
    {
        this.store = store;
    }

    public OneOf<RemoteDataEntity, NotFound> FirstOrDefault(RemoteDataType type)
        => store.FindBy<RemoteDataEntity>(Table, nameof(RemoteDataEntity.RemoteDataType), (int)type);

    public Task UpdateRepositoryAsync(IReadOnlyList<RemoteDataEntity> remoteUpdates)
        => store.SaveAllAsync(Table, remoteUpdates, entity => $"{(int)entity.RemoteDataType}/{entity.RemoteDataId}");
}
