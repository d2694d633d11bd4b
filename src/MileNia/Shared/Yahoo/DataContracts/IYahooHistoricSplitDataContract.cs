/*
 * One split as old and new share counts, dated by a property named ExDividendDate.
 */
namespace MileNia.Shared.Yahoo.DataContracts;

public interface IYahooHistoricSplitDataContract
{
    DateTime ExDividendDate { get; set; }
    int OldShares { get; set; }
    int NewShares { get; set; }
}
