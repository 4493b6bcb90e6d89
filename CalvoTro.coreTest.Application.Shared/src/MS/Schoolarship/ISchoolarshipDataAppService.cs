/*
 * Transient ABP service contract for scholarships. Every call takes only a RequestIdDto; the calls
 * cover semester data, scholarship data, the student's current payments, scholarship details and
 * the ruling.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Schoolarship.Dto;

namespace CalvoTro.coreTest.MS.Schoolarship
{
    public interface ISchoolarshipDataAppService : IApplicationService, ITransientDependency
    {
        Task<MsSchoolarshipsSemestersDto> GetSchoolarshipsSemestersData(RequestIdDto request);

        Task<MsSchoolarshipDto> GetSchoolarshipData(RequestIdDto request);

        Task<List<MsPaymentDto>> GetCurrentPaymentsForStudent(RequestIdDto request);

        Task<MsScholarshipDetailsDto> GetScholarshipDetailsAsync(RequestIdDto request);

        /// <summary>
        /// Returns no value, so a completed task is the only sign that the rules were accepted.
        /// </summary>
        Task AcceptScholarshipRulingRulesAsync(RequestIdDto request);

        /// <summary>
        /// The ruling comes back as a plain string, not as a DTO.
        /// </summary>
        Task<string> GetScholarshipRulingAsync(RequestIdDto request);
    }
}
