using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.Serialization;
using Newtonsoft.Json.Linq;

namespace MileNia.Shared.Api;

/// <summary>
/// The web service's answer to a request for the records of one remote data type modified since a
/// time. The Read methods turn its records into the record type asked for.
/// </summary>
internal sealed class ModifiedRemoteDataResponse
{
    public RemoteDataType RemoteDataType { get; set; }

    /// <summary>
    /// The latest modification time among the records; the next request asks for what is newer.
    /// </summary>
    public DateTime LastModifiedUtc { get; set; }

    public List<JObject> Records { get; set; } = [];

    public bool HasData => Records.Count > 0;

    public IReadOnlyList<T> ReadMetaData<T>() where T : IMetaData => ReadRecords<T>();

    public IReadOnlyList<T> ReadAvailableInstruments<T>() where T : IAvailableInstrument => ReadRecords<T>();

    public IReadOnlyList<T> ReadCotData<T>() where T : IHistoricCotData => ReadRecords<T>();

    public IReadOnlyList<AvailableInstrumentsLastTraded> ReadAvailableInstrumentsLastTraded() => ReadRecords<AvailableInstrumentsLastTraded>();

    public IReadOnlyList<T> ReadReleaseNotes<T>() where T : IReleaseNote => ReadRecords<T>();

    public IReadOnlyList<T> ReadLicensedStrategies<T>() where T : ILicensedStrategy => ReadRecords<T>();

    /// <summary>
    /// The records name their instrument by its remote id; the mapper gives the local one.
    /// </summary>
    public IReadOnlyList<T> ReadInstrumentHistoricDataConfigurations<T>(IInstrumentMapper instrumentMapper) where T : class, IInstrumentHistoricDataConfiguration
    {
        var configurations = ReadRecords<T>();

        foreach (var configuration in configurations)
        {
            configuration.InstrumentId = instrumentMapper.GetLocalInstrumentId(configuration.InstrumentId);
        }

        return configurations;
    }

    public IReadOnlyList<T> Read<T>(RemoteDataType dataType, Func<RemoteDataType, JObject, T> readRecord)
        => Records.Select(record => readRecord(dataType, record)).ToList();

    public IReadOnlyList<T> ReadRecords<T>() => Records.Select(record => record.ToObject<T>()!).ToList();
}
