/*
 * A sealed public class that declares no members.
 */
namespace MileNia.Shared.Yahoo.DataContracts;

public sealed class AvailableYahooInstrument
{
}
