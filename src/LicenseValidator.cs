/*
 * Defines license status and access-level enums, plus the license and validation-rule contracts. A
 * license exposes identity, version and validity data. It answers per-feature access queries in
 * three forms: a bool, a strategy access level or a strategy rule access level. A validation rule
 * pairs two settable predicates over a validation context with the failure result to report.
 */
using System;
using MileNia.Shared;
using MileNia.Shared.ApplicationData;
using MileNia.Shared.Security.Licensing;

public enum LicenseValidationStatus
{
    Unknown,
    Expired,
    Suspended,
    NotActivated,
    ActivationLimitReached,
    UnsupportedVersion,
    MissingFeature,
    InvalidFormat,
    Offline,
    ServerRejected,
    Revoked,
}

public enum StrategyAccessLevel
{
    None,
    Limited,
    Full,
}

public enum StrategyRuleAccessLevel
{
    None,
    ReadOnly,
    Limited,
    Full,
    /// <summary>
    /// Visible holds value 4, so comparing levels by number puts it above Full.
    /// </summary>
    Visible,
}

public interface ILicenseInfo
{
    IAvailableVersion AvailableVersion { get; }
    Version CurrentVersion { get; }
    IApplicationResources Resources { get; }
    IMailNotifications MailNotifications { get; }
    string Name { get; }
    string Email { get; }
    bool IsValid { get; }
    bool IsPrerelease { get; }
    LicenseValidationStatus ValidationResult { get; }
    int MaxLicenseCount { get; }
    string Serialized { get; }
    bool HasAccess(ProductFeature feature);
    StrategyRuleAccessLevel GetStrategyRuleAccessLevel(ProductFeature feature);
    StrategyAccessLevel GetStrategyAccessLevel(ProductFeature feature);
    bool HasDevelopmentAccess(ProductFeature feature);
    bool HasPrereleaseAccess(ProductFeature feature);
}

public interface IValidationRule
{
    Predicate<LicenseValidationContext> Validate { get; set; }
    Predicate<LicenseValidationContext> ValidateWhen { get; set; }
    IValidationFailure FailureResult { get; set; }
}

public interface IValidationFailure
{
    string Message { get; }
}
