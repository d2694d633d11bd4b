/*
 * Public event arguments type adding no members beyond those of EventArgs.
 */
namespace MileNia.Logic.Services.IBIntegration;

public sealed class TwsManagedAccountsEventArgs : EventArgs
{
}
