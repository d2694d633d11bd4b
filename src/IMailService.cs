/*
 * Contract for sending mail asynchronously, plus a synchronous CanSendEmails check. Each send
 * returns OneOf of MailSendSucceeded or MailSendFailed, so callers must match both outcomes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OneOf;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Backtesting;

internal interface IMailService {
    bool CanSendEmails { get; }
    Task<MailRecipients> GetRecipientsAsync();
    Task<OneOf<MailSendSucceeded, MailSendFailed>> SendTestMailAsync();
    Task<OneOf<MailSendSucceeded, MailSendFailed>> SendTradesNotificationMailAsync(IReadOnlyList<IBacktestResult> backtestResults);
    /// <summary>
    /// Sends a mail that was kept earlier as a MailSpoolEntity.
    /// </summary>
    Task<OneOf<MailSendSucceeded, MailSendFailed>> SendSpooledMailAsync(MailSpoolEntity spooledMail);
}
