/*
 * Sends HTML email over SMTP through one MailSender built in the constructor and reused for every
 * message. Authentication and TLS mode are derived from the configuration. Sender and reply-to
 * addresses are taken from it on each send. A failed Result becomes an exception, and Dispose
 * releases the MailSender.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TALDANO.Utils.Model;
using TALDANO.Utils.Senders;
using MailKit.Security;
using MimeKit.Text;

namespace Common.Services.Email
{
    public class TaldanoUtilsEmailSender : IEmailSender, IDisposable
    {
        private readonly TaldanoUtilsEmailSenderConfiguration _configuration;
        private readonly MailSender _mailSender;

        public TaldanoUtilsEmailSender(TaldanoUtilsEmailSenderConfiguration configuration)
        {
            _configuration = configuration;

            // Credentials are sent only when both Login and Password are non-empty.
            bool authorization = !string.IsNullOrEmpty(configuration.Login) && !string.IsNullOrEmpty(configuration.Password);
            // SslOnConnect starts TLS at connect; StartTlsWhenAvailable upgrades only if the
            // server offers STARTTLS.
            SecureSocketOptions secureSocketOptions = configuration.UseSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTlsWhenAvailable;
            _mailSender = new MailSender(configuration.Host, configuration.Port, authorization, configuration.Login, configuration.Password, secureSocketOptions);
        }

        public Task SendAsync(string to, string subject, string body, CancellationToken cancellationToken = default)
        {
            var sender = _configuration.Sender;
            var replyTo = _configuration.ReplyTo;

            // Blocking send: the returned task is already complete, and a failure is thrown
            // directly from the call.
            Result result = _mailSender.Send(sender, to, replyTo, subject, body, TextFormat.Html);

            if (result.IsError)
            {
                throw new Exception(result.IsMessage ? result.Message : "Failed to send message.");
            }

            return Task.CompletedTask;
        }

        public void Dispose()
        {
            _mailSender.Dispose();
        }
    }
}
