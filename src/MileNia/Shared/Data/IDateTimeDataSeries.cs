/*
 * A named series of dates with its count; it is the base of both Y series contracts.
 */
namespace MileNia.Shared.Data;

public interface IDateTimeDataSeries
{
    string Name { get; }

    int Count { get; }

    IReadOnlyList<DateTime> Dates { get; }
}
