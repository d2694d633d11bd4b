/*
 * A collection of metadata records of one kind. Records are looked up by record id or by code and
 * updated from shared metadata entities.
 */
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.Engine.Domain.MetaData
{
    /// <summary>
    /// T is covariant (out), so an IMetaDataObjects&lt;ICurrency&gt; can be used as an
    /// IMetaDataObjects&lt;IMetaDataObject&gt;. This works because Set and Remove take IMetaData
    /// rather than T.
    /// </summary>
    public interface IMetaDataObjects<out T> : IEnumerable<T> where T : IMetaDataObject
    {
        int DefaultRecordId { get; }
        void Initialize();
        bool Has(int recordId);
        void Set(IMetaData metaData);
        void Set(IEnumerable<IMetaData> metaDataEntities);
        void Remove(IMetaData metaData);
        T Get(int recordId);
        int FindRecordIdByYahooCode(string yahooCode);
    }
}
