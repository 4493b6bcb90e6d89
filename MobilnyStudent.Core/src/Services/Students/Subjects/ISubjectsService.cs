/*
 * Declares asynchronous subject operations: listing by semester, loading details by id and type,
 * and signing up or out.
 */
namespace MobilnyStudent.Core.Services.Students.Subjects;

public interface ISubjectsService
{
    Task<IEnumerable<Models.Students.Subjects.SubjectSemester>> GetSubjectsAsync(int studId, CancellationToken cancellationToken = default);

    Task<Models.Students.Subjects.SubjectDetails> GetSubjectDetailsAsync(int subjectId, int subjectType, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// Returns the sign-up options for a subject; their pplsId and tokSpecId values are what
    /// SignUpForSubjectAsync expects.
    /// </summary>
    Task<IEnumerable<Models.Students.Subjects.SubjectSignup>> GetSubjectsToSignUpAsync(int subjectId, CancellationToken cancellationToken = default);

    Task SignUpForSubjectAsync(int pplsId, int tokSpecId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes a single id, not the pair used for signing up.
    /// </summary>
    Task SignOutOfSubjectAsync(int id, CancellationToken cancellationToken = default);
}
