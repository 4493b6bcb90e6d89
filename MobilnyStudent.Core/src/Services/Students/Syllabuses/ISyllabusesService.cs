/*
 * Declares asynchronous syllabus lookups: a list for a user and person type, then content by id
 * and SyllabusType.
 */
using MobilnyStudent.Core.Models.Students.Syllabuses;

namespace MobilnyStudent.Core.Services.Students.Syllabuses;

public interface ISyllabusesService
{
    Task<IEnumerable<Syllabus>> GetSyllabusesAsync(
        int userId, 
        Models.Session.PersonType personType, 
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Despite the ById name, this returns a collection grouped by semester.
    /// </summary>
    Task<IEnumerable<SemesterSubjectsSyllabuses>> GetSyllabusByIdAsync(
        int id, 
        SyllabusType type, 
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns a single subject's syllabus for the given id and type.
    /// </summary>
    Task<SubjectSyllabus> GetSubjectSyllabusByIdAsync(
        int id,
        SyllabusType type,
        CancellationToken cancellationToken = default);
}
