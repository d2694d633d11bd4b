using System.Collections.Generic;

namespace MileNia.Shared.Net.Mail;

/// <summary>
/// True means sending would exceed the allowed rate, so the caller should hold the message.
/// </summary>
public interface IMailFloodGuard
{
    /// <summary>
    /// Determines whether sending the message would exceed the allowed rate based on the provided recipients and HTML body.
    /// </summary>
    /// <param name="recipients">List of recipient email addresses.</param>
    /// <param name="htmlBody">HTML content of the email message.</param>
    bool IsFlooding(IReadOnlyList<string> recipients, string htmlBody);
}
