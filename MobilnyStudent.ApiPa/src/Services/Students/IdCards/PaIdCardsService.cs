/*
 * Implements the ID card service over MediatR: card data is read by student id, and ordering or
 * revoking a card returns the handler's bool.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.IdCards;
using MobilnyStudent.Core.Services.Students.IdCards;

namespace MobilnyStudent.ApiPa.Services.Students.IdCards;

public class PaIdCardsService(IMediator mediator) : IIdCardsService
{
    private readonly IMediator _mediator = mediator;

    public Task<CardsWrapper> GetCardDataAsync(int studId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetCardData.Request(studId), cancellationToken);

    public Task<bool> OrderAsync(int studId, CancellationToken cancellationToken = default)
        => _mediator.Send(new Order.Request(studId), cancellationToken);

    /// <summary>
    /// Both the card id and the student id go into the Revoke request, and the bool result comes
    /// straight from the handler.
    /// </summary>
    public Task<bool> RevokeAsync(int id, int studId, CancellationToken cancellationToken = default)
        => _mediator.Send(new Revoke.Request(id, studId), cancellationToken);
}
