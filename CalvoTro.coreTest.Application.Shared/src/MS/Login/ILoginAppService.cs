using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Login;
using CalvoTro.coreTest.MS.Login.Dto;
using System.Threading.Tasks;

namespace CalvoTro.coreTest.MS.Login
{
    /// <summary>
    /// Przeniesione z IMSAppService getCourseOfStudy, Żeby uzyskać osobną usługę aplikacji dla LoginPage-a.
    /// </summary>
    public interface ILoginAppService : IApplicationService, ITransientDependency
    {
        /// <summary>
        /// Pobranie danych kierunku studiów.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<MsStudentLoginDetailsDto> GetCourseOfStudyDetails(RequestIdDto request);

        /// <summary>
        /// Pobranie danych o karach studentów przekazanych przez użytkownika.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<MsCoursesOfStudyDto> GetCoursesOfStudy(RequestIdDto request);

        /// <summary>
        /// Pobranie danych o pracowniku.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<MsLecturerLoginDetailsDto> GetLecturerDetails(RequestIdDto request);
    }
}
