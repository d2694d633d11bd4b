using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Api;
using Newtonsoft.Json.Linq;

namespace MileNia.Logic.Glue;

internal static class RemoteDataReader
{
    /// <summary>
    /// Reads one generic remote data record, stamped with the type it was asked for.
    /// </summary>
    internal static RemoteDataEntity Read(RemoteDataType dataType, JObject record)
    {
        var remoteData = record.ToObject<RemoteDataEntity>()!;
        remoteData.RemoteDataType = dataType;
        return remoteData;
    }
}
