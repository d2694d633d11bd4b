using System.ComponentModel;
using MileNia.Shared;
using MileNia.Shared.Api;

namespace MileNia.Logic.Services.RemoteData;

/// <summary>
/// Hands the records of one remote data type, read from a response, to the store that keeps them.
/// </summary>
internal sealed class RemoteDataSync<T> : IRemoteDataHandler
{
    private readonly Func<ISupportsRemoteUpdates<T>> store;
    private readonly Func<ModifiedRemoteDataResponse, IReadOnlyList<T>> read;

    internal RemoteDataSync(RemoteDataType remoteDataType, Func<ISupportsRemoteUpdates<T>> store, Func<ModifiedRemoteDataResponse, IReadOnlyList<T>> read)
    {
        RemoteDataType = remoteDataType;
        this.store = store;
        this.read = read;
    }

    public RemoteDataType RemoteDataType { get; }

    public string DataDescription => RemoteDataType.SingleEnumAttribute<RemoteDataType, DescriptionAttribute>().Description;

    public Task HandleAsync(ModifiedRemoteDataResponse response) => store().UpdateRepositoryAsync(read(response));
}
