using MileNia.Logic.Engine.Backtesting;

namespace MileNia.Logic.Engine.Domain;

/// <summary>
/// An instrument is ranked on the dates it belongs to one of the portfolios: from a date it is
/// added up to, but not including, the date it is removed.
/// </summary>
internal sealed class PortfolioRankablePeriods : IRankablePeriods
{
    private readonly IReadOnlyList<IPortfolio> portfolios;

    internal PortfolioRankablePeriods(IReadOnlyList<IPortfolio> portfolios)
    {
        this.portfolios = portfolios;
    }

    public IRankableDateRangeManager GetRankableDateRangeManager(IInstrument instrument)
        => new RankableDates(portfolios.SelectMany(portfolio => portfolio.PortfolioInstruments).Where(portfolioInstrument => portfolioInstrument.Instrument.Equals(instrument)).ToList());

    private sealed class RankableDates(IReadOnlyList<IPortfolioInstrument> portfolioInstruments) : IRankableDateRangeManager
    {
        public bool IsRankableDate(DateTime tradingDate) => portfolioInstruments.Any(portfolioInstrument => portfolioInstrument.DateAdded <= tradingDate && tradingDate < portfolioInstrument.DateRemoved);
    }
}
