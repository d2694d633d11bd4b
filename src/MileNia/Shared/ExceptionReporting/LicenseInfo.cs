/*
 * Holds a licence check's outcome in two plain settable properties; nothing else in the class
 * keeps state.
 */
using MileNia.Shared.ApplicationData;
using MileNia.Shared.Security.Licensing;

namespace MileNia.Shared.ExceptionReporting;

/// <summary>
/// The web service's answer to a licence check: whether the licence is valid, and why not.
/// </summary>
public sealed class LicenseInfo : ILicenseInfo
{
    /// <summary>
    /// Defaults to false, so a new instance reads as invalid until it is set.
    /// </summary>
    public bool IsValid { get; set; }
    /// <summary>
    /// Holds the enum's zero member until it is set.
    /// </summary>
    public LicenseValidationStatus ValidationResult { get; set; }
    public IAvailableVersion AvailableVersion => throw new NotSupportedException();
    public Version CurrentVersion => throw new NotSupportedException();
    public IApplicationResources Resources => throw new NotSupportedException();
    public IMailNotifications MailNotifications => throw new NotSupportedException();
    public string Name => throw new NotSupportedException();
    public string Email => throw new NotSupportedException();
    public bool IsPrerelease => throw new NotSupportedException();
    public int MaxLicenseCount => throw new NotSupportedException();
    public string Serialized => throw new NotSupportedException();

    public bool HasAccess(ProductFeature feature) => throw new NotSupportedException();

    public StrategyRuleAccessLevel GetStrategyRuleAccessLevel(ProductFeature feature) => throw new NotSupportedException();

    public StrategyAccessLevel GetStrategyAccessLevel(ProductFeature feature) => throw new NotSupportedException();

    public bool HasDevelopmentAccess(ProductFeature feature) => throw new NotSupportedException();

    public bool HasPrereleaseAccess(ProductFeature feature) => throw new NotSupportedException();
}
