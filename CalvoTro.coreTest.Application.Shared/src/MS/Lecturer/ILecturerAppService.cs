/*
 * Transient ABP service contract for lecturers. It returns one lecturer's data for a RequestIdDto,
 * or searches by surname, polling and picture flag through MSFindLecturersRequestDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Dto.Lecturer;
using CalvoTro.coreTest.MS.Lecturer.Dto;

namespace CalvoTro.coreTest.MS.Lecturer
{
    public interface ILecturerAppService : IApplicationService, ITransientDependency
    {
        Task<MsLecturerDataDto> GetLecturerData(RequestIdDto request);

        Task<MsFoundLecturersDto> FindLecturers(MSFindLecturersRequestDto request);
    }
}
