/*
 * Metadata record for an equity type, with a name, an IBCode and an unknown flag.
 */
namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface IEquityType : IMetaDataObject
    {
        string Name { get; }
        string IBCode { get; }
        bool IsUnknown { get; }
    }
}
