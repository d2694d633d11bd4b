using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Engine.Services;

internal interface ITradingDateService
{
    /// <summary>
    /// The dates on which any of the instruments has prices, in order.
    /// </summary>
    IReadOnlyList<DateTime> GetTradingDates(IEnumerable<IInstrument> instruments);

    /// <summary>
    /// The trading day after the date: the next weekday.
    /// </summary>
    DateTime GetNextTradingDate(DateTime date);
}
