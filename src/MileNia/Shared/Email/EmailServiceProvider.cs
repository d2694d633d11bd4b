using System.ComponentModel;

namespace MileNia.Shared.Email;

/// <summary>
/// A set of email service providers included in predefined config file (don't change values).
/// </summary>
public enum EmailServiceProvider
{
    /// <summary>
    /// Description texts are only display names, and changing them leaves the numeric values
    /// untouched.
    /// </summary>
    [Description("MileNia Mail Service")]
    WebService = 0,
    [Description("Yahoo Mail")]
    YahooMail = 1,
    [Description("Google Mail")]
    GoogleMail = 2,
    [Description("Windows Live Mail")]
    WindowsLiveMail = 3,
    /// <summary>
    /// Custom is 99, set apart from the consecutive values 0 to 3.
    /// </summary>
    [Description("Specify other...")]
    Custom = 99
}
