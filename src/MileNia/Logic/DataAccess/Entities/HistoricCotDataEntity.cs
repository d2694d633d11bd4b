/*
 * One stored Cot report row: its record id, data source and report date, then long and short
 * positions of commercial and non-reportable traders plus open interest. Each figure appears
 * twice, once for futures and options together and once for futures only. Every count is a 32-bit
 * int, and the class adds no logic to IHistoricCotData.
 */
using MileNia.Shared.Api.Domain;

namespace MileNia.Logic.DataAccess.Entities;

internal sealed class HistoricCotDataEntity : IHistoricCotData
{
    public int RecordId { get; set; }
    public CotDataSource DataSource { get; set; }
    public DateTime ReportDate { get; set; }
    public int FuturesAndOptionsCommercialPositionsLong { get; set; }
    public int FuturesAndOptionsCommercialPositionsShort { get; set; }
    public int FuturesAndOptionsNonReportablePositionsLong { get; set; }
    public int FuturesAndOptionsNonReportablePositionsShort { get; set; }
    public int FuturesAndOptionsOpenInterest { get; set; }
    public int FuturesOnlyCommercialPositionsLong { get; set; }
    public int FuturesOnlyCommercialPositionsShort { get; set; }
    public int FuturesOnlyNonReportablePositionsLong { get; set; }
    public int FuturesOnlyNonReportablePositionsShort { get; set; }
    public int FuturesOnlyOpenInterest { get; set; }
}
