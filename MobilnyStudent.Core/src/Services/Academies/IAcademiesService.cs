/*
 * Academy contract: list all academies, fetch one by id, or load the AppConfiguration for a given
 * Academy object. Every call is async and takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Configuration;

namespace MobilnyStudent.Core.Services.Academies;

public interface IAcademiesService
{
    Task<ICollection<Academy>> GetAcademiesAsync(CancellationToken cancellationToken = default);

    Task<Academy> GetAcademyByIdAsync(int id,
        CancellationToken cancellationToken = default);

    Task<AppConfiguration> GetAcademyConfigurationAsync(Academy academy,
        CancellationToken cancellationToken = default);
}
