/*
 * Checks for, installs or postpones a new application version; both check methods return a bool
 * asynchronously.
 */
using System.Threading.Tasks;
using MileNia.Shared.ApplicationData;
using MileNia.Client.Configurations;

internal interface IApplicationUpdater
{
    Task<bool> CheckForNewVersionAsync();
    Task<bool> CheckForNewVersionUnlessPostponedAsync();
    Task InstallNewVersionAsync();
    Task PostponeInstallationAsync();
}
