/*
 * Dashboard contract: one async call returns a DashboardModel for a user id and role.
 */
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.Core.Services.Dashboard;

public interface IDashboardService
{
    Task<DashboardModel> GetDashboardAsync(int userId, PersonType personType,
        CancellationToken cancellationToken = default);
}
