using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Dependency;
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Subjects.Dto;

namespace CalvoTro.coreTest.MS.Subjects
{
    /// <summary>
    /// Reads take RequestIdDto, while signup and signoff take dedicated input DTOs.
    /// </summary>
    public interface ISubjectsDataAppService : IApplicationService, ITransientDependency
    {
        /// <summary>
        /// Returns the student's subjects grouped by semester.
        /// </summary>
        Task<MsSubjectsSemestersDataDto> GetSubjectsData(RequestIdDto request);

        /// <summary>
        /// Sends the last known update times for both the subject data and the grade data.
        /// </summary>
        Task<MsSubjectDetailsDto> GetSubjectDetails(SubjectRequestIdDto request);

        /// <summary>
        /// Returns a bare list, not a wrapper DTO.
        /// </summary>
        Task<List<MsSubjectsSemesterDto>> GetSemestersOfStudent(RequestIdDto input);

        /// <summary> Pobranie danych dla strony zapisu na przedmioty. </summary>
        Task<MsSubjectsSignupDto> GetSubjectsToSignup(RequestIdDto input);

        /// <summary> Zapis na przedmiot. </summary>
        Task<MsSubjectSignupOutputDto> SubjectSignup(MsSubjectSignupInputDto input);

        /// <summary> Wypisanie się z przedmiotu. </summary>
        Task<MsSubjectSignoffOutputDto> SubjectSignoff(MsSubjectSignoffInputDto input);
    }
}
