/*
 * Issues reported for a sent mail. Bounced is 1, and Complaint follows implicitly as 2.
 */
using MileNia.Shared.Api.Mail.Domain;

namespace MileNia.Shared.Api.Mail
{
   public enum MailMessageIssueType
   {
      Bounced = 1,
      Complaint
   }
}
