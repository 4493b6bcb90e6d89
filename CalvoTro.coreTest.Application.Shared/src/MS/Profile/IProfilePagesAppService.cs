/*
 * Transient ABP service contract for profile pages. Student data is keyed by a RequestIdDto. Study
 * plan semesters and a single plan module both take a PlanRequestIdDto, whose PlanProfile goes
 * with the identity fields.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;


namespace CalvoTro.coreTest.MS.Profile
{
    public interface IProfilePagesAppService : IApplicationService, ITransientDependency
    {
        /// <summary>
        /// getMyStudent
        /// </summary>
        Task<MsStudentDataDto> GetStudentData(RequestIdDto input);

        /// <summary>
        /// getPlanOfStudies
        /// </summary>
        Task<MsStudyPlanDto> GetPlansSemesters(PlanRequestIdDto input);

        /// <summary>
        /// getPlanModule
        /// </summary>
        Task<MsPlanModuleDto> GetModule(PlanRequestIdDto input);
    }
}
