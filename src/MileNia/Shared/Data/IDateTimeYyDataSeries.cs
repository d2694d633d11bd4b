/*
 * A date series carrying two y-value lists, extended one date at a time with both values.
 */
namespace MileNia.Shared.Data;

public interface IDateTimeYyDataSeries : IDateTimeDataSeries
{
    IReadOnlyList<double> Y0Values { get; }

    IReadOnlyList<double> Y1Values { get; }

    void Append(DateTime date, double y0, double y1);
}
