/*
 * Transient ABP service contract that returns semester data. The request carries identity fields
 * plus the StudentDataType in StudentSemestersRequestDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Student;
using CalvoTro.coreTest.MS.Overall.Dto;

namespace CalvoTro.coreTest.MS.Student
{
    public interface IStudentAppService : IApplicationService, ITransientDependency
    {
        Task<MsSemestersDataDto> GetSemestersData(StudentSemestersRequestDto request);
    }
}
