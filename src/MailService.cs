/*
 * Builds the trade-signal mail from backtest results and delivers it through MailKit's SMTP
 * client, reading server, port, SSL flag, credentials and recipients from the application's e-mail
 * settings. SendTradesNotificationMailAsync builds the body, subject and addresses first, then
 * connects, authenticates if a user name is set, sends and disconnects. Only exceptions raised
 * during that SMTP exchange come back as MailSendFailed; the other outcome is MailSendSucceeded
 * naming the recipients. CanSendEmails passes on the settings' own validity flag, and the
 * remaining send and lookup members throw NotSupportedException.
 */
using System.Net;
using System.Text;
using MailKit.Net.Smtp;
using MailKit.Security;
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.Backtesting;
using MimeKit;
using OneOf;

/// <summary>
/// Sends mail through the SMTP server of the mail settings, to their recipients. The sender is the
/// user name where it is an address, else the first recipient.
/// </summary>
internal sealed class MailService : IMailService
{
    private readonly IApplicationSettings applicationSettings;

    internal MailService(IApplicationSettings applicationSettings)
    {
        this.applicationSettings = applicationSettings;
    }

    public bool CanSendEmails => applicationSettings.EmailSettings.AreEmailSettingsValid;

    public Task<MailRecipients> GetRecipientsAsync() => throw new NotSupportedException();

    public Task<OneOf<MailSendSucceeded, MailSendFailed>> SendTestMailAsync() => throw new NotSupportedException();

    public Task<OneOf<MailSendSucceeded, MailSendFailed>> SendSpooledMailAsync(MailSpoolEntity spooledMail) => throw new NotSupportedException();

    /// <summary>
    /// One message listing, for each result, its strategy and its trade signals for the next
    /// trading day.
    /// </summary>
    public async Task<OneOf<MailSendSucceeded, MailSendFailed>> SendTradesNotificationMailAsync(IReadOnlyList<IBacktestResult> backtestResults)
    {
        var settings = applicationSettings.EmailSettings;
        var body = new StringBuilder();
        foreach (var result in backtestResults)
        {
            // Each result adds a heading with the end date of its range as yyyy-MM-dd, then one
            // line per entry or exit signal indented by two spaces, or "  none", then a blank
            // line.
            body.AppendLine($"{result.StrategySnapshot.Name}, trade signals for the trading day after {result.DateRange.EndDate:yyyy-MM-dd}:")
                .AppendLine(result.HasEntryOrExitSignals ? string.Join(Environment.NewLine, result.TradeSignals.EntryAndExit.Select(signal => $"  {signal.ActionDescription} {signal.Instrument.Symbol}")) : "  none")
                .AppendLine();
        }

        // Blank and whitespace-only addresses are dropped.
        var recipients = settings.EmailAddresses.Select(address => address.Address).Where(address => !string.IsNullOrWhiteSpace(address)).ToList();
        // The subject counts results, so one result gives "1 strategy" and three give "3
        // strategies".
        var message = new MimeMessage
        {
            Subject = $"MileNia trade signals of {backtestResults.Count} {(backtestResults.Count == 1 ? "strategy" : "strategies")}",
            Body = new TextPart("plain") { Text = body.ToString() },
        };
        // The sender is the user name if it contains '@', else the first recipient; with no usable
        // recipient the list indexer throws here, before the try, so that case is not turned into
        // MailSendFailed.
        message.From.Add(MailboxAddress.Parse(settings.EmailUsername.Contains('@') ? settings.EmailUsername : recipients[0]));
        message.To.AddRange(recipients.Select(MailboxAddress.Parse));

        try
        {
            using var client = new SmtpClient();
            // With SSL on, SecureSocketOptions.Auto lets MailKit choose implicit SSL or STARTTLS
            // from the port and the server's capabilities; with it off the connection stays
            // unencrypted.
            await client.ConnectAsync(settings.EmailServer, settings.EmailPort, settings.IsSslEmailEnabled ? SecureSocketOptions.Auto : SecureSocketOptions.None);
            // An empty user name skips authentication.
            if (!string.IsNullOrEmpty(settings.EmailUsername))
            {
                await client.AuthenticateAsync(settings.EmailUsername, new NetworkCredential(string.Empty, settings.EmailPassword).Password);
            }

            await client.SendAsync(message);
            // Passing true sends QUIT before the socket is closed.
            await client.DisconnectAsync(true);
            return new MailSendSucceeded($"Trade notification mailed to {string.Join(", ", recipients)}");
        }
        catch (Exception exception)
        {
            // The message names server and port so the failing endpoint can be seen.
            return new MailSendFailed(exception, $"The trade notification could not be mailed through {settings.EmailServer}:{settings.EmailPort}: {exception.Message}");
        }
    }
}
