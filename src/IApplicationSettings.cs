/*
 * Defines the contract for application-wide settings: installation and version data, startup and
 * queue flags, license credentials, a memory-cache limit, cloud-credit balances, and nested email
 * and trading settings. It also offers per-type preference lookups and timestamps of remote
 * updates. Through its base interfaces it also takes on change notification
 * (INotifyPropertyChanged), per-property error strings (IDataErrorInfo), validation and cache
 * configuration, so an implementation must meet all of those contracts together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MileNia.Logic.Domain;
using MileNia.Shared.Api;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Configuration;
using MileNia.Shared.Runtime.Caching;

/// <summary>Represents MileNia user preferences.</summary>
internal interface IApplicationSettings : IDomainObject, IValidatable, IObservable, INotifyPropertyChanged, IDataErrorInfo, ICacheConfig {
    string InstallationId { get; }
    /// <summary>
    /// VersionHistory is read-only to callers, while CurrentVersion below can be set.
    /// </summary>
    IReadOnlyCollection<Version> VersionHistory { get; }
    INamedStringDictionaryConfigurationSetting GPConfigurations { get; }

    Version CurrentVersion { get; set; }

    bool AutoStartWithWindows { get; set; }

    bool IsDivineEngineQueueRunning { get; set; }
    bool AutoResumeDivineEngineQueueOnStart { get; set; }
    bool IsGPConfigPanelAdvancedModeEnabled { get; set; }

    /// <summary>Gets or sets the license key.</summary>
    string License { get; set; }

    /// <summary>Gets or sets the license username.</summary>
    string LicenseUsername { get; set; }

    /// <summary>Gets or sets the salted password hash.</summary>
    string SaltedPasswordHash { get; set; }

    bool HasCredentials { get; }

    /// <summary>Gets or sets physical memory limit in percent of total system memory.</summary>
    int PhysicalMemoryCacheLimitPercentage { get; set; }

    /// <summary>
    /// The threshold is an int counted in hours before the market opens.
    /// </summary>
    int NotificationSendThresholdInHoursBeforeMarketOpen { get; set; }

    double RemainingCloudComputeCredits { get; set; }

    double ReservedCloudComputeCredits { get; set; }

    int ApiSource { get; set; }

    IEmailSettings EmailSettings { get; }

    ITradingSettings TradingSettings { get; }

    void Validate();

    /// <summary>
    /// Returns a setting object rather than a bool, so a caller can keep it and read or change it
    /// later.
    /// </summary>
    IBooleanConfigurationSetting GetPreference(SystemPreferenceType type);
    /// <summary>
    /// Timestamps are kept per RemoteDataType and are named UTC, so values passed to
    /// SetLatestRemoteDataUpdateUtc should be UTC; ResetLatestRemoteDataUpdateUtc takes only the
    /// type and no value.
    /// </summary>
    DateTime GetLatestRemoteDataUpdateUtc(RemoteDataType remoteDataType);
    void SetLatestRemoteDataUpdateUtc(RemoteDataType remoteDataType, DateTime value);
    void ResetLatestRemoteDataUpdateUtc(RemoteDataType remoteDataType);
}
