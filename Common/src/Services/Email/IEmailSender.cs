using System.Threading;
using System.Threading.Tasks;

namespace Common.Services.Email
{
    /// <summary>
    /// Sends one message to one address.
    /// </summary>
    public interface IEmailSender
    {
        Task SendAsync(string to, string subject, string body, CancellationToken cancellationToken = default);
    }
}
