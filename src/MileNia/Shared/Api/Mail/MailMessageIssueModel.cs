/*
 * Declares an internal sealed class that holds no data and has no members.
 */
namespace MileNia.Shared.Api.Mail;

internal sealed class MailMessageIssueModel
{
}
