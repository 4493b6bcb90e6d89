/*
 * Sends plain or HTML mail through a single MailKit SmtpClient kept for the sender's lifetime.
 * Send builds the MIME message. When the client is not connected, it connects and, if
 * authorization is set, authenticates; then it sends. Every exception comes back as an error
 * Result carrying its message. Dispose disconnects the client, if connected, before releasing it.
 */
using System;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using MimeKit.Text;
using TALDANO.Utils.Model;

namespace TALDANO.Utils.Senders
{
    /// <summary>
    /// Wysyła maile przez jedno połączenie SMTP (MailKit), otwierane przy pierwszym wysłaniu.
    /// </summary>
    public class MailSender : IDisposable
    {
        private readonly string host;
        private readonly int port;
        private readonly bool authorization;
        private readonly string login;
        private readonly string password;
        private readonly SecureSocketOptions secureSocketOptions;
        private readonly SmtpClient client = new SmtpClient();

        public MailSender(string host, int port, bool authorization, string login, string password, SecureSocketOptions secureSocketOptions)
        {
            this.host = host;
            this.port = port;
            this.authorization = authorization;
            this.login = login;
            this.password = password;
            this.secureSocketOptions = secureSocketOptions;
        }

        /// <summary>
        /// Wysyła wiadomość; błąd zwraca jako Result z IsError i treścią wyjątku.
        /// </summary>
        public Result Send(string sender, string to, string replyTo, string subject, string body, TextFormat textFormat)
        {
            try
            {
                var message = new MimeMessage();
                // MailboxAddress.Parse throws on a malformed address. The catch turns that into an
                // error Result before any connection is opened.
                message.From.Add(MailboxAddress.Parse(sender));
                message.To.Add(MailboxAddress.Parse(to));
                // A null or empty replyTo adds no Reply-To header.
                if (!string.IsNullOrEmpty(replyTo))
                    message.ReplyTo.Add(MailboxAddress.Parse(replyTo));
                message.Subject = subject;
                // textFormat sets the part's content type; for example, TextFormat.Html gives
                // text/html and TextFormat.Plain gives text/plain.
                message.Body = new TextPart(textFormat) { Text = body };

                // The connection opens on the first send and is reused after that. A dropped
                // connection is reopened on the next send, with authentication repeated.
                if (!client.IsConnected)
                {
                    client.Connect(host, port, secureSocketOptions);
                    if (authorization)
                        client.Authenticate(login, password);
                }
                client.Send(message);
                // Success carries no message, so IsMessage is false.
                return new Result(null, false);
            }
            catch (Exception ex)
            {
                // Only the exception's message reaches the caller; its type and stack trace are
                // not kept.
                return new Result(ex.Message, true);
            }
        }

        public void Dispose()
        {
            // Disconnect(true) sends QUIT before closing. It is skipped when Send never connected.
            if (client.IsConnected)
                client.Disconnect(true);
            client.Dispose();
        }
    }
}
