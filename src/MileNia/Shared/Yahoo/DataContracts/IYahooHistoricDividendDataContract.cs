/*
 * One dividend record: its ex-dividend date and the dividend as a double.
 */
namespace MileNia.Shared.Yahoo.DataContracts;

public interface IYahooHistoricDividendDataContract
{
    DateTime ExDividendDate { get; set; }
    double Dividend { get; set; }
}
