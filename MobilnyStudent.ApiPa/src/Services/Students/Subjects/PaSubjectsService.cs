/*
 * Implements the subjects service over MediatR: listing and details are read requests, while
 * signing up and signing out return tasks with no result, so success shows only as the task
 * completing without an exception.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Core.Services.Students.Subjects;

namespace MobilnyStudent.ApiPa.Services.Students.Subjects;

public class PaSubjectsService(IMediator mediator) : ISubjectsService
{
    private readonly IMediator _mediator = mediator;

    public Task<IEnumerable<SubjectSemester>> GetSubjectsAsync(int studId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSubjects.Request(studId), cancellationToken);

    public Task<SubjectDetails> GetSubjectDetailsAsync(int subjectId, int subjectType, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSubjectDetails.Request(subjectId, subjectType), cancellationToken);

    /// <summary>
    /// subjectId is forwarded unchanged to GetSubjectsToSignUp.
    /// </summary>
    public Task<IEnumerable<SubjectSignup>> GetSubjectsToSignUpAsync(int subjectId, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSubjectsToSignUp.Request(subjectId), cancellationToken);

    /// <summary>
    /// Sign-up sends both pplsId and tokSpecId, whereas SignOutOfSubjectAsync takes only one id.
    /// </summary>
    public Task SignUpForSubjectAsync(int pplsId, int tokSpecId, CancellationToken cancellationToken = default)
        => _mediator.Send(new SignUpForSubject.Request(pplsId, tokSpecId), cancellationToken);

    public Task SignOutOfSubjectAsync(int id, CancellationToken cancellationToken = default)
        => _mediator.Send(new SignOutOfSubject.Request(id), cancellationToken);
}
