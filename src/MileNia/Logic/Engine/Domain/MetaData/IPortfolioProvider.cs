/*
 * Metadata record for a portfolio provider: its name, its description and whether it is dynamic.
 */
namespace MileNia.Logic.Engine.Domain.MetaData
{
    public interface IPortfolioProvider : IMetaDataObject
    {
        string Name { get; }
        bool IsDynamic { get; }
        string Description { get; }
    }
}
