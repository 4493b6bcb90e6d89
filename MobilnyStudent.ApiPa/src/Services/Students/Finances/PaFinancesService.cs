/*
 * Implements the finances service over MediatR: a student's summary and charges are read through
 * requests keyed by studId, and a payment URI is requested for one charge and amount.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.Finances;
using MobilnyStudent.Core.Services.Students.Finances;

namespace MobilnyStudent.ApiPa.Services.Students.Finances;

public class PaFinancesService(IMediator mediator) : IFinancesService
{
    private readonly IMediator _mediator = mediator;

    public Task<FinancesState> GetSummaryAsync(int studId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSummary.Request(studId), cancellationToken);

    /// <summary>
    /// chargeType defaults to null and is forwarded as is, so callers may omit it.
    /// </summary>
    public Task<IEnumerable<Charge>> GetChargesAsync(int studId, int? chargeType = null, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetCharges.Request(studId, chargeType), cancellationToken);

    /// <summary>
    /// The decimal amount is passed unchanged, and the returned string is whatever URI the
    /// GetPaymentUri handler produces.
    /// </summary>
    public Task<string> GetPaymentUriAsync(int chargeId, decimal amount, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetPaymentUri.Request(chargeId, amount), cancellationToken);
}
