/*
 * Declares asynchronous retrieval of groups, organised by semester, for a user and person type.
 */
namespace MobilnyStudent.Core.Services.Students.Groups;

public interface IGroupsService
{
    Task<IEnumerable<Models.Students.Groups.SemesterGroups>> GetGroupsAsync(int userId, Models.Session.PersonType personType, CancellationToken cancellationToken = default);
}
