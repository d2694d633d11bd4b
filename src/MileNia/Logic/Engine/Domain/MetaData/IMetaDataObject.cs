/*
 * Base contract for metadata records: a record id, a category-default flag, the wrapped shared
 * entity and a code-matching test.
 */
namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface IMetaDataObject
    {
        int RecordId { get; }
        bool IsCategoryDefault { get; }

        MileNia.Shared.Api.Domain.IMetaData InternalEntity { get; }

        bool MatchesYahooCode(string yahooCode);
    }
}
