using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Lecturer.Dto;
using CalvoTro.coreTest.Dto.Lecturer;
using CalvoTro.coreTest.MS.Login;
using CalvoTro.coreTest.MS.Login.Dto;


namespace CalvoTro.coreTest.MS.Profile
{
    /// <summary>
    /// Przeniesienie do osobnych plików Services metod endpointów pochodzących z wrapperów
    /// Obecny kod będzie na razie używany dla: getConfiguration, getHelp
    /// </summary>
    [System.Obsolete]
    public interface IMSAppService : IApplicationService, ITransientDependency
    {
        /// <summary>
        /// Obecny zakres metody to Oracle: PKG_ARP.getConfigurationWrapper
        /// </summary>
        [System.Obsolete]
        Task<MsConfigurationDto> GetConfiguration(RequestDto input);

        /// <summary>
        /// Every member here is marked obsolete, so each use is flagged at build time.
        /// </summary>
        [System.Obsolete]
        Task<MsHelpDto> GetHelp(RequestDto input);

        /// <summary>
        /// ILoginAppService declares GetCoursesOfStudy with the same request and result types.
        /// </summary>
        [System.Obsolete]
        Task<MsCoursesOfStudyDto> GetCoursesOfStudy(RequestIdDto input);

        /// <summary>
        /// getLecturer
        /// </summary>
        [System.Obsolete]
        Task<MsLecturerDataDto> GetLecturer(RequestIdDto input);

        [System.Obsolete]
        Task<MsPictureDto> GetPersonPictureByPersonId(RequestIdDto input);

        /// <summary>
        /// Takes RequestDto only, so no person Id is sent.
        /// </summary>
        [System.Obsolete]
        Task<MsPictureDto> GetProfilePictureBackround(RequestDto input);

        /// <summary>
        /// The endpoint to ping is passed as a separate string, outside the request DTO.
        /// </summary>
        [System.Obsolete]
        Task<bool> PingEndPoint(RequestDto input, string endPoint);
    }
}
