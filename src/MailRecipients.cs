/// <summary>
/// Returned by the mail service's recipient lookup; it declares no members.
/// </summary>
internal sealed class MailRecipients
{
}
