/*
 * Holds the current license, checks an email and SecureString password pair, and refreshes the
 * license asynchronously.
 */
using System.Security;
using System.Threading.Tasks;
using MileNia.Shared.ApplicationData;
using MileNia.Client.Applications;

internal interface ILicenseService
{
    ILicenseInfo License { get; }
    Task<bool> ValidateCredentialsAsync(string email, SecureString password);
    Task RefreshLicenseAsync();
}
