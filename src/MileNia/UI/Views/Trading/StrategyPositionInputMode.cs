/*
 * Selects whether position input concerns entry, holding or exit.
 */
namespace MileNia.UI.Views.Trading;

public enum StrategyPositionInputMode
{
    Entry,
    Hold,
    Exit
}
