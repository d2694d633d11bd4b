/*
 * Metadata record for a currency, identified by a three-character ISO code.
 */
namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface ICurrency : IMetaDataObject
    {
        string IsoCurrencyCode3Chars { get; }
    }
}
