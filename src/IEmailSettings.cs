using System.ComponentModel;
using System.Security;
using MileNia.Logic.Domain;
using MileNia.Shared.ComponentModel;
using MileNia.Shared.Email;

/// <summary>
/// Declares INotifyPropertyChanged, so WPF bindings can follow changes to these settings.
/// </summary>
internal interface IEmailSettings : IObservable, INotifyPropertyChanged {
    /// <summary>Gets a list of email addresses.</summary>
    BindingList<EmailAddress> EmailAddresses { get; }

    /// <summary>Gets or sets whether send test results email</summary>
    bool IsEmailNotificationEnabled { get; set; }

    /// <summary>Gets or sets the email server.</summary>
    string EmailServer { get; set; }

    /// <summary>Gets or sets the email port.</summary>
    int EmailPort { get; set; }

    /// <summary>Gets or sets whether SSL is enabled for email.</summary>
    bool IsSslEmailEnabled { get; set; }

    /// <summary>Gets or sets the email username.</summary>
    string EmailUsername { get; set; }

    /// <summary>Gets or sets the email password.</summary>
    SecureString EmailPassword { get; set; }

    /// <summary>
    /// Has no setter; validity is computed by the implementation, not assigned.
    /// </summary>
    bool AreEmailSettingsValid { get; }

    /// <summary>Gets all email recipients.</summary>
    string Recipients { get; }

    /// <summary>Gets or sets the email server provider.</summary>
    EmailServiceProvider EmailServiceProvider { get; set; }

    void InitializeAutomationForNewUser(ILicenseInfo licenseInfo);

    /// <summary>Add email address to list.</summary>
    void AddEmailAddress(string emailAddress);
}
