/*
 * Sends a mail through TaldanoUtilsEmailSender to a local SMTP server and reads back what that
 * server stored. The server runs as a Python aiosmtpd child process on a free loopback port, with
 * a Mailbox handler writing into a temporary Maildir. A second test points the sender at a port
 * where nothing listens, so the send fails.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Common.Services.Email;
using MimeKit;

namespace MobilnyStudent.Tests.Libraries;

/// <summary>
/// Part 008's sender over part 001's MailSender, against Debian's aiosmtpd (python3-aiosmtpd)
/// started on a free port of 127.0.0.1 and storing what arrives in a Maildir.
/// </summary>
public class MailTests
{
    /// <summary>
    /// Binding to port 0 lets the system pick an unused port, which is read and released for the
    /// server or the failing send to use.
    /// </summary>
    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Both tests build the sender the same way. Only the port differs, which decides whether a
    /// server answers.
    /// </summary>
    private static TaldanoUtilsEmailSender Sender(int port) => new(new TaldanoUtilsEmailSenderConfiguration
    {
        Host = "127.0.0.1",
        Port = port,
        Sender = "dziekanat@uczelnia.test",
        ReplyTo = "pomoc@uczelnia.test",
    });

    [Fact]
    public async Task TaldanoUtilsEmailSender_SendsHtmlMailOverSmtp()
    {
        var root = Directory.CreateTempSubdirectory("mail").FullName;
        var maildir = Path.Combine(root, "box"); // aiosmtpd's Maildir creates it with tmp/new/cur
        int port = FreePort();
        using var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            $"-m aiosmtpd -n -c aiosmtpd.handlers.Mailbox -l 127.0.0.1:{port} {maildir}"))!;
        try
        {
            // The loop waits for the server by connecting every 100 ms. The exception filter stops
            // catching at i = 100, so after about ten seconds the socket error escapes and fails
            // the test.
            for (int i = 0; ; i++)
            {
                try { using var probe = new TcpClient("127.0.0.1", port); break; }
                catch (SocketException) when (i < 100) { await Task.Delay(100); }
            }

            // Disposing the sender right after the send ends its use before the Maildir is read.
            using (var sender = Sender(port))
                await sender.SendAsync("student@uczelnia.test", "Nowa ocena", "<p>Ocena: <b>5</b></p>");

            // A delivered message lands in the Maildir's new folder, and Single requires exactly
            // one. The Mailbox handler adds the envelope recipient as the X-RcptTo header.
            var message = MimeMessage.Load(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
            Assert.Equal("Nowa ocena", message.Subject);
            Assert.Equal("dziekanat@uczelnia.test", message.From.Mailboxes.Single().Address);
            Assert.Equal("student@uczelnia.test", message.To.Mailboxes.Single().Address);
            Assert.Equal("pomoc@uczelnia.test", message.ReplyTo.Mailboxes.Single().Address);
            Assert.Equal("<p>Ocena: <b>5</b></p>", message.HtmlBody.Trim());
            Assert.Equal("student@uczelnia.test", message.Headers["X-RcptTo"]);
        }
        finally
        {
            // The server process is killed and the temporary folder is deleted recursively, even
            // when an assertion fails.
            server.Kill();
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public async Task TaldanoUtilsEmailSender_FailedSendThrowsWithTheSendersMessage()
    {
        using var sender = Sender(FreePort());

        // The thrown exception must carry its own message rather than the generic one the
        // assertion excludes.
        var ex = await Assert.ThrowsAsync<Exception>(() => sender.SendAsync("student@uczelnia.test", "Temat", "<p>x</p>"));
        Assert.NotEqual("Failed to send message.", ex.Message);
    }
}
