/*
 * Declares asynchronous scholarship operations: listing by semester for a user, loading details,
 * accepting ruling rules and fetching a ruling as a string.
 */
using MobilnyStudent.Core.Models.Students.Scholarships;

namespace MobilnyStudent.Core.Services.Students.Scholarships;

public interface IScholarshipsService
{
    Task<IEnumerable<SemesterScholarships>> GetScholarshipsAsync(
        int userId, 
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Here personType is a plain int rather than the PersonType enum used elsewhere, and this
    /// member and the two below require a cancellation token.
    /// </summary>
    Task<ScholarshipDetails> GetScholarshipDetailsAsync(
        int id,
        int personType,
        int userId,
        CancellationToken cancellationToken);

    Task AcceptScholarshipRulingRulesAsync(
        int id,
        int rulingId,
        int personId,
        CancellationToken cancellationToken);

    Task<string> GetScholarshipRulingAsync(
        int id,
        int rulingId,
        int personId,
        CancellationToken cancellationToken);
}
