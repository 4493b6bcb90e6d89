/*
 * Declares the asynchronous, cancellable poll operations: listing polls by semester or just the
 * current ones, loading a poll form, skipping polls, managing a poll's lecturers and saving
 * answers.
 */
namespace MobilnyStudent.Core.Services.Polls;

public interface IPollsService
{
    Task<IEnumerable<Models.Polls.SemesterPolls>> GetPollsAsync(CancellationToken cancellationToken = default);

    Task<IEnumerable<Models.Polls.Poll>> GetCurrentPollsAsync(CancellationToken cancellationToken = default);

    Task<Models.Polls.PollForm> GetPollDetailsAsync(int id, CancellationToken cancellationToken = default);
    
    Task SkipPollsAsync(IEnumerable<int> pollIds, CancellationToken cancellationToken = default);
    
    Task<IEnumerable<Models.Polls.PollLecturer>> GetPollLecturersAsync(int pollId, CancellationToken cancellationToken = default);
    
    Task UpdatePollLecturersAsync(int pollId, IEnumerable<int> lecturerIds, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// Answer sets are typed as object, so this contract puts no shape on them, and operationType
    /// is a bare int.
    /// </summary>
    Task SavePollAsync(int id, IEnumerable<object> answerSets, int operationType, CancellationToken cancellationToken = default);
}
