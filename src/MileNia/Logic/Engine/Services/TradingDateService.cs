/*
 * Gives the trading dates of instruments from their stored end-of-day prices, and the next weekday
 * after a date.
 */
using MileNia.Logic.Engine.DataIO;
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Services;

internal sealed class TradingDateService : ITradingDateService
{
    private readonly IHistoricDataIOService historicDataIOService;

    internal TradingDateService(IHistoricDataIOService historicDataIOService)
    {
        this.historicDataIOService = historicDataIOService;
    }

    /// <summary>
    /// The union of all instruments' price dates, with the time of day dropped, duplicates removed
    /// and the dates sorted ascending; it is empty when no instrument has prices.
    /// </summary>
    public IReadOnlyList<DateTime> GetTradingDates(IEnumerable<IInstrument> instruments)
        => instruments.SelectMany(instrument => historicDataIOService.GetHistoricEodData(instrument.LocalInstrumentId)).Select(eodData => eodData.TradingDate.Date).Distinct().Order().ToList();

    public DateTime GetNextTradingDate(DateTime date)
    {
        // Starts at midnight of the following day and skips only Saturdays and Sundays, so Friday
        // and Saturday both give Monday.
        var next = date.Date.AddDays(1);
        while (next.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday)
        {
            next = next.AddDays(1);
        }

        return next;
    }
}
