using OneOf;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Services.RemoteData;
using MileNia.Shared.Api;
using NotFound = OneOf.Types.NotFound;

/// <summary>
/// Describes a data repository for remote data.
/// </summary>
internal interface IRemoteDataRepository : ISupportsRemoteUpdates<RemoteDataEntity>
{
    /// <summary>
    /// Returns NotFound when no stored entry has the requested remote data type.
    /// </summary>
    OneOf<RemoteDataEntity, NotFound> FirstOrDefault(RemoteDataType type);
}
