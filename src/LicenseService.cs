using System.Security;
using MileNia.Shared;
using MileNia.Shared.ExceptionReporting;
using MileNia.Shared.Net;

/// <summary>
/// Holds the licence as the web service last answered for it; until then, and when the web service
/// cannot be reached, the licence is not valid.
/// </summary>
internal sealed class LicenseService : ILicenseService
{
    private readonly IPBApiClient apiClient;
    private readonly IAppLogger logger;

    internal LicenseService(IPBApiClient apiClient, IAppLogger logger)
    {
        this.apiClient = apiClient;
        this.logger = logger;
    }

    public ILicenseInfo License { get; private set; } = new LicenseInfo();

    public Task<bool> ValidateCredentialsAsync(string email, SecureString password) => throw new NotSupportedException();

    public async Task RefreshLicenseAsync()
    {
        var answer = await apiClient.GetAsync<LicenseInfo>("license", CancellationToken.None);
        License = answer.Match(license => license, _ => new LicenseInfo { ValidationResult = LicenseValidationStatus.Offline });
        await logger.InfoAsync("Licence valid: {0} ({1})", License.IsValid, License.ValidationResult);
    }
}
