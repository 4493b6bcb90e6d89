/*
 * Implements the syllabuses service by wrapping each call in a MediatR request: syllabuses are
 * listed per user and person type, and are fetched by id together with a SyllabusType, either as
 * semester-grouped subject lists or as a single subject syllabus.
 */
using MediatR;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Core.Services.Students.Syllabuses;

namespace MobilnyStudent.ApiPa.Services.Students.Syllabuses;

public class PaSyllabusesService(IMediator mediator) : ISyllabusesService
{
    private readonly IMediator _mediator = mediator;

    public Task<IEnumerable<Syllabus>> GetSyllabusesAsync(int userId, Core.Models.Session.PersonType personType, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSyllabuses.Request(userId, personType), cancellationToken);

    /// <summary>
    /// The same id and type pair feeds two different requests, and the shape of the result depends
    /// on which method is called.
    /// </summary>
    public Task<IEnumerable<SemesterSubjectsSyllabuses>> GetSyllabusByIdAsync(int id, SyllabusType type, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSyllabusById.Request(id, type), cancellationToken);

    public Task<SubjectSyllabus> GetSubjectSyllabusByIdAsync(int id, SyllabusType type, CancellationToken cancellationToken = default)
        => _mediator.Send(new GetSubjectSyllabusById.Request(id, type), cancellationToken);
}
