/*
 * A plain record of remote data: an id, its type and its payload as text.
 */
using MileNia.Shared.Api;
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.DataIO.Entities;

internal sealed class RemoteDataEntity : IRemoteData
{
    public int RemoteDataId { get; set; }
    public RemoteDataType RemoteDataType { get; set; }
    public string Data { get; set; }
}
