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
            var instruments = new List<PortfolioInstrumentEntity>();
            foreach (var portfolioInstrument in portfolio.Instruments)
            {
                if (instrumentRepository.SingleOrDefaultByRemoteInstrumentId(portfolioInstrument.RemoteInstrumentId).TryPickT0(out var instrument, out _))
                {
                    portfolioInstrument.InstrumentId = instrument.InstrumentId;
                    instruments.Add(portfolioInstrument);
                }
            }

            portfolio.Instruments = instruments;
        }

        return portfolios;
    }
}
