/*
 * Implements the inbox service by packing each call's arguments into a MediatR request and sending
 * it through the injected mediator. Every request carries the person type and user id, plus the
 * message or attachment id where one is asked for.
 */
using MediatR;
using MobilnyStudent.Core.Models.Inbox;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Inbox;

namespace MobilnyStudent.ApiPa.Services.Inbox;

public class PaInboxService : IInboxService
{
    private readonly IMediator _mediator;

    public PaInboxService(IMediator mediator)
    {
        _mediator = mediator;
    }

    public Task<IEnumerable<Message>> GetMessagesAsync(PersonType personType, int userId,
        CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetMessages.Request(personType, userId), cancellationToken);
    }

    /// <summary>
    /// Only this call also takes a personId separate from userId. Both are ints and are passed by
    /// position, so swapping them in the request constructor would still compile.
    /// </summary>
    public Task<Message> GetMessageByIdAsync(int id, PersonType personType, int personId, int userId,
        CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetMessageById.Request(id, personType, personId, userId), cancellationToken);
    }

    public Task<Attachment> GetAttachmentByIdAsync(int id, PersonType personType, int userId, CancellationToken cancellationToken = default)
    {
        return _mediator.Send(new GetAttachmentById.Request(id, personType, userId), cancellationToken);
    }
}
