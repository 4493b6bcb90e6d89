/*
 * Declares asynchronous retrieval of semesters and of dormitory applications between two semester
 * values.
 */
namespace MobilnyStudent.Core.Services.Students.Dormitories;

public interface IDormitoriesService
{
    /// <summary>
    /// This token has no default, so callers must pass one.
    /// </summary>
    Task<IEnumerable<Models.Common.Semester>> GetSemestersAsync(CancellationToken cancellationToken);
    
    Task<IEnumerable<Models.Students.Dormitories.DormitoryApplication>> GetApplicationsAsync(int semesterFrom, int semesterTo, CancellationToken cancellationToken = default);
}
