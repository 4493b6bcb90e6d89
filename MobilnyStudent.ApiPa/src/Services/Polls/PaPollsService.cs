/*
 * Implements the polls service as a thin MediatR front: every method packs its arguments into the
 * matching request record and returns the task from Send. Fetching, skipping, lecturer assignment
 * and saving of polls all happen in the request handlers, and the caller's cancellation token is
 * passed on unchanged.
 */
using MediatR;
using MobilnyStudent.Core.Models.Polls;
using MobilnyStudent.Core.Services.Polls;

namespace MobilnyStudent.ApiPa.Services.Polls;

public class PaPollsService(IMediator mediator) : IPollsService
{
    private readonly IMediator _mediator = mediator;

    public Task<IEnumerable<SemesterPolls>> GetPollsAsync(CancellationToken cancellationToken = default)
        => _mediator.Send(new GetPolls.Request(), cancellationToken);

    public Task<IEnumerable<Poll>> GetCurrentPollsAsync(CancellationToken cancellationToken = default)
        => _mediator.Send(new GetCurrentPolls.Request(), cancellationToken);

    public Task<PollForm> GetPollDetailsAsync(int id, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetPollDetails.Request(id), cancellationToken);

    /// <summary>
    /// The poll ids are handed over as the same sequence object; this class does not enumerate or
    /// check it.
    /// </summary>
    public Task SkipPollsAsync(IEnumerable<int> pollIds, CancellationToken cancellationToken = default)
        => _mediator.Send(new SkipPolls.Request(pollIds), cancellationToken);

    public Task<IEnumerable<PollLecturer>> GetPollLecturersAsync(int pollId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetPollLecturers.Request(pollId), cancellationToken);

    public Task UpdatePollLecturersAsync(int pollId, IEnumerable<int> lecturerIds, CancellationToken cancellationToken = default)
        => _mediator.Send(new UpdatePollLecturers.Request(pollId, lecturerIds), cancellationToken);

    /// <summary>
    /// answerSets and operationType are forwarded untouched; this class neither enumerates the
    /// sequence nor checks the operation code, so their meaning is settled wherever
    /// SavePoll.Request is handled.
    /// </summary>
    public Task SavePollAsync(int id, IEnumerable<object> answerSets, int operationType, CancellationToken cancellationToken = default)
        => _mediator.Send(new SavePoll.Request(id, answerSets, operationType), cancellationToken);
}
