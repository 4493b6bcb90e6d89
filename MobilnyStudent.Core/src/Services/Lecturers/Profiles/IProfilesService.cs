/*
 * Profile contract: read a profile by user id, or change the password given the current and new
 * values, asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Core.Models.Lecturers.Profiles;

namespace MobilnyStudent.Core.Services.Lecturers.Profiles;

public interface IProfilesService
{
    Task<Profile> GetProfileAsync(int userId,
        CancellationToken cancellationToken = default);

    Task ChangePasswordAsync(string currentPassword, string newPassword,
        CancellationToken cancellationToken = default);
}
