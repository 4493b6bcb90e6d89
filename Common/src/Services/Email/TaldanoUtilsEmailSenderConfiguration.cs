/*
 * Connection and address settings read by TaldanoUtilsEmailSender. Login and Password enable
 * authentication only when both are set.
 */
namespace Common.Services.Email
{
    public class TaldanoUtilsEmailSenderConfiguration
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool UseSsl { get; set; }
        public string Sender { get; set; }
        public string ReplyTo { get; set; }
    }
}
