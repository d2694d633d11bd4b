/*
 * A date series that also carries a list of y-values; dates and values are appended together as
 * two sequences.
 */
namespace MileNia.Shared.Data;

public interface IDateTimeYDataSeries: IDateTimeDataSeries
{
    IReadOnlyList<double> YValues { get; }

    void Append(IEnumerable<DateTime> dates, IEnumerable<double> yValues);
}
