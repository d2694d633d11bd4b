/*
 * Fetches the pending mail issues and marks one issue resolved by its integer id, both
 * asynchronously.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Threading.Tasks;
using MileNia.Shared.Api.Domain;
using MileNia.Shared.Api.Mail;

internal interface IMailIssueQueue
{
    Task<IReadOnlyList<MailMessageIssueModel>> GetPendingIssuesAsync();
    Task MarkResolvedAsync(int issueId);
}
