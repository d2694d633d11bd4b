/*
 * Implements the settings interface over the SystemSetting table of the SQLite store, but only for
 * the last-update time per remote data type and for the email and trading settings. Each record is
 * found by a string key. Every other member throws NotSupportedException. PropertyChanged drops
 * its subscribers, so no change is ever announced. Each read goes to the store on every call, with
 * nothing cached here. Writing the update time blocks on the store's asynchronous save.
 */
using System.ComponentModel;
using MileNia.Logic.Domain;
using MileNia.Shared.Api;
using MileNia.Shared.Configuration;
using MileNia.Shared.SQLite;

/// <summary>
/// The program's settings, kept in the local store.
/// </summary>
internal sealed class ApplicationSettings : IApplicationSettings
{
    /// <summary>
    /// All records of this class share one table, and their key strings keep them apart, such as
    /// "LatestRemoteDataUpdateUtc.…" versus "EmailSettings".
    /// </summary>
    private const string Table = "SystemSetting";

    private readonly SqliteDataStore store;

    internal ApplicationSettings(SqliteDataStore store)
    {
        this.store = store;
    }

    /// <summary>
    /// The empty accessors discard handlers instead of storing them, so subscribing has no effect.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    /// <summary>
    /// DateTime.MinValue, as UTC, for a type never updated.
    /// </summary>
    public DateTime GetLatestRemoteDataUpdateUtc(RemoteDataType remoteDataType)
        => store.Find<DateTime>(Table, LatestRemoteDataUpdateKey(remoteDataType)).Match(value => value, _ => DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc));

    /// <summary>
    /// Saves a one-element list whose key selector ignores the item and returns the type's fixed
    /// key. GetAwaiter().GetResult() blocks the caller and rethrows the save's exception unwrapped
    /// rather than as an AggregateException. The value's Kind is not changed here.
    /// </summary>
    public void SetLatestRemoteDataUpdateUtc(RemoteDataType remoteDataType, DateTime value)
        => store.SaveAllAsync(Table, [value], _ => LatestRemoteDataUpdateKey(remoteDataType)).GetAwaiter().GetResult();

    /// <summary>
    /// Once the record is deleted, GetLatestRemoteDataUpdateUtc falls back to DateTime.MinValue
    /// marked as UTC.
    /// </summary>
    public void ResetLatestRemoteDataUpdateUtc(RemoteDataType remoteDataType) => store.Delete(Table, LatestRemoteDataUpdateKey(remoteDataType));

    /// <summary>
    /// Builds the key from the enum member's name; for a member named X the key is
    /// "LatestRemoteDataUpdateUtc.X". Renaming a member therefore stops the stored record from
    /// being found.
    /// </summary>
    private static string LatestRemoteDataUpdateKey(RemoteDataType remoteDataType) => $"LatestRemoteDataUpdateUtc.{remoteDataType}";

    /// <summary>
    /// This throwing member and the ones after it, getters and setters alike, fail on any access.
    /// EmailSettings and TradingSettings are the exceptions.
    /// </summary>
    public string InstallationId => throw new NotSupportedException();
    public IReadOnlyCollection<Version> VersionHistory => throw new NotSupportedException();
    public INamedStringDictionaryConfigurationSetting GPConfigurations => throw new NotSupportedException();
    public Version CurrentVersion { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool AutoStartWithWindows { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool IsDivineEngineQueueRunning { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool AutoResumeDivineEngineQueueOnStart { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool IsGPConfigPanelAdvancedModeEnabled { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public string License { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public string LicenseUsername { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public string SaltedPasswordHash { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public bool HasCredentials => throw new NotSupportedException();
    public int PhysicalMemoryCacheLimitPercentage { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public int NotificationSendThresholdInHoursBeforeMarketOpen { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public double RemainingCloudComputeCredits { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public double ReservedCloudComputeCredits { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public int ApiSource { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    /// <summary>
    /// Read from the store on each get; without a stored record, the settings' defaults.
    /// </summary>
    public IEmailSettings EmailSettings => store.Find<EmailSettings>(Table, nameof(EmailSettings)).Match(settings => settings, _ => new EmailSettings());
    /// <summary>
    /// Follows the EmailSettings pattern under the key "TradingSettings". A missing record gives a
    /// new default object. This class has no setter, so it offers no way to store changes made to
    /// the returned object.
    /// </summary>
    public ITradingSettings TradingSettings => store.Find<TradingSettings>(Table, nameof(TradingSettings)).Match(settings => settings, _ => new TradingSettings());
    public bool IsValid => throw new NotSupportedException();
    public string Error => throw new NotSupportedException();
    public string this[string columnName] => throw new NotSupportedException();

    public void Validate() => throw new NotSupportedException();
    public IBooleanConfigurationSetting GetPreference(SystemPreferenceType type) => throw new NotSupportedException();
    public void BeginEdit() => throw new NotSupportedException();
    public void EndEdit() => throw new NotSupportedException();
    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();
    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();
}
