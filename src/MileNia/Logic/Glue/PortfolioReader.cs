using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Shared.Api;

namespace MileNia.Logic.Glue;

internal static class PortfolioReader
{
    /// <summary>
    /// Reads the portfolios, giving each of their instruments the local id of the instrument with
    /// its remote id. Instruments not in the local store are left out.
    /// </summary>
    internal static IReadOnlyList<PortfolioEntity> ReadPortfolio(ModifiedRemoteDataResponse response, IInstrumentRepository instrumentRepository)
    {
        var portfolios = response.ReadRecords<PortfolioEntity>();

        foreach (var portfolio in portfolios)
        {
            portfolio.Instruments = portfolio.Instruments
                .Select(portfolioInstrument => (portfolioInstrument, instrument: instrumentRepository.SingleOrDefaultByRemoteInstrumentId(portfolioInstrument.RemoteInstrumentId)))
                .Where(pair => pair.instrument.IsT0)
                .Select(pair =>
                {
                    pair.portfolioInstrument.InstrumentId = pair.instrument.AsT0.InstrumentId;
                    return pair.portfolioInstrument;
                })
                .ToList();
        }

        return portfolios;
    }
}
