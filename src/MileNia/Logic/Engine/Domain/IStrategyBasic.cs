/*
 * A rule-based strategy that works over a list of portfolios. The list is read-only, so it can
 * change only through the add, remove and replace methods.
 */
namespace MileNia.Logic.Engine.Domain
{
    public interface IStrategyBasic : IStrategyRuleBased
    {
        IReadOnlyList<IPortfolio> Portfolios { get; }

        void Replace(IPortfolio originalPortfolio, IPortfolio newPortfolio);
        void AddPortfolios(IEnumerable<IPortfolio> portfolios);
        void RemovePortfolio(IPortfolio portfolio);
        void RemovePortfolios(IEnumerable<IPortfolio> portfolios);
        void RemoveAllPortfolios();
    }
}
