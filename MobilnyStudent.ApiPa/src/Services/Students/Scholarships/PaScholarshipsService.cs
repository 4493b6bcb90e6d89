/*
 * Implements the scholarships service by wrapping each call in a MediatR request. Listing is keyed
 * by userId, details by id, person type and user, and ruling operations by scholarship id, ruling
 * id and person id.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.Scholarships;
using MobilnyStudent.Core.Services.Students.Scholarships;

namespace MobilnyStudent.ApiPa.Services.Students.Scholarships;

public class PaScholarshipsService(IMediator mediator) : IScholarshipsService
{
    private readonly IMediator _mediator = mediator;

    public Task<IEnumerable<SemesterScholarships>> GetScholarshipsAsync(int userId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetScholarships.Request(userId), cancellationToken);

    /// <summary>
    /// This method and the two below it take no default token, so callers must supply one;
    /// personType is a plain int here.
    /// </summary>
    public Task<ScholarshipDetails> GetScholarshipDetailsAsync(int id, int personType, int userId, CancellationToken cancellationToken)
        => _mediator.Send(new GetScholarshipDetails.Request(id, personType, userId), cancellationToken);

    /// <summary>
    /// Ruling operations key on personId, whereas the listing and details calls use userId.
    /// </summary>
    public Task AcceptScholarshipRulingRulesAsync(int id, int rulingId, int personId, CancellationToken cancellationToken)
        => _mediator.Send(new AcceptScholarshipRulingRules.Request(id, rulingId, personId), cancellationToken);
    
    public Task<string> GetScholarshipRulingAsync(int id, int rulingId, int personId, CancellationToken cancellationToken)
        => _mediator.Send(new GetScholarshipRuling.Request(id, rulingId, personId), cancellationToken);
}
