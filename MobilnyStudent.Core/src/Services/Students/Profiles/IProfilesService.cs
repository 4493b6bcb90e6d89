/*
 * Declares asynchronous profile loading by userId and a password change from current to new.
 */
namespace MobilnyStudent.Core.Services.Students.Profiles;

public interface IProfilesService
{
    Task<Models.Students.Profiles.Profile> GetProfileAsync(int userId, CancellationToken cancellationToken = default);
    
    Task ChangePasswordAsync(string currentPassword, string newPassword, CancellationToken cancellationToken = default);
}
