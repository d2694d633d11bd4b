using System.ComponentModel;
using System.Net;
using System.Security;
using MileNia.Shared.Email;
using Newtonsoft.Json;

/// <summary>
/// The mail settings as they are kept in the local store, a JSON record; the password is kept as
/// it is given. Valid settings name a server, a port and at least one recipient.
/// </summary>
internal sealed class EmailSettings : IEmailSettings
{
    public event PropertyChangedEventHandler? PropertyChanged { add { } remove { } }

    public BindingList<EmailAddress> EmailAddresses { get; set; } = [];
    public bool IsEmailNotificationEnabled { get; set; }
    public string EmailServer { get; set; } = string.Empty;
    public int EmailPort { get; set; }
    public bool IsSslEmailEnabled { get; set; }
    public string EmailUsername { get; set; } = string.Empty;
    public EmailServiceProvider EmailServiceProvider { get; set; }

    [JsonProperty(nameof(EmailPassword))]
    internal string Password { get; set; } = string.Empty;

    [JsonIgnore]
    public SecureString EmailPassword { get => new NetworkCredential(string.Empty, Password).SecurePassword; set => Password = new NetworkCredential(string.Empty, value).Password; }

    [JsonIgnore]
    public bool AreEmailSettingsValid => !string.IsNullOrWhiteSpace(EmailServer) && EmailPort > 0 && EmailAddresses.Any(address => !string.IsNullOrWhiteSpace(address.Address));

    [JsonIgnore]
    public string Recipients => string.Join(", ", EmailAddresses.Select(address => address.Address));

    public void InitializeAutomationForNewUser(ILicenseInfo licenseInfo) => throw new NotSupportedException();

    public void AddEmailAddress(string emailAddress) => throw new NotSupportedException();

    public void SuspendPropertyChangedNotifications(bool trackNotifications = true) => throw new NotSupportedException();

    public void ResumePropertyChangedNotifications() => throw new NotSupportedException();
}
