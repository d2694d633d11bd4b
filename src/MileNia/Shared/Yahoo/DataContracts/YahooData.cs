/*
 * A sealed generic class with three type parameters and no members.
 */
namespace MileNia.Shared.Yahoo.DataContracts;

public sealed class YahooData<TEod, TDiv, TSplt>
{
}
