using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Api;
using MileNia.Shared.Api.Serialization;

namespace MileNia.Logic.Glue;

internal static class IndicatorDataSourceReader
{
    /// <summary>
    /// Reads the indicator data sources, giving those tied to an instrument its local id.
    /// </summary>
    internal static IReadOnlyList<IndicatorDataSourceEntity> ReadIndicatorDataSources(ModifiedRemoteDataResponse response, IMetaDataIOService metaDataIOService, IInstrumentMapper instrumentMapper)
    {
        var dataSources = response.ReadRecords<IndicatorDataSourceEntity>();

        foreach (var dataSource in dataSources)
        {
            dataSource.InstrumentId = instrumentMapper.GetNullableLocalInstrumentId(dataSource.InstrumentId);
        }

        return dataSources;
    }
}
