/*
 * Event arguments type deriving from EventArgs that carries no data of its own.
 */
namespace MileNia.Logic.Services.Trading;

public sealed class StrategyTradeModeStateChangedEventArgs : EventArgs
{
}
