/*
 * Inbox contract: list messages, fetch one message or fetch one attachment, each keyed by role and
 * user id. Fetching a single message also takes a separate personId alongside userId. All calls
 * are async and cancellable.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Core.Models.Inbox;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.Core.Services.Inbox;

public interface IInboxService
{
    Task<IEnumerable<Message>> GetMessagesAsync(PersonType personType, int userId,
        CancellationToken cancellationToken = default);

    Task<Message> GetMessageByIdAsync(int id, PersonType personType, int personId, int userId,
        CancellationToken cancellationToken = default);

    Task<Attachment> GetAttachmentByIdAsync(int id, PersonType personType, int userId,
        CancellationToken cancellationToken = default);
}
