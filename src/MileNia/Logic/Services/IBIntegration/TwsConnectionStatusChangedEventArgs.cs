/*
 * Event arguments type deriving from EventArgs that adds no data of its own.
 */
namespace MileNia.Logic.Services.IBIntegration;

internal sealed class TwsConnectionStatusChangedEventArgs : EventArgs
{
}
