/*
 * Holds subjects open for sign-up in an ObservableCollection, which the constructor creates empty,
 * so additions raise change notifications.
 */
using System.Collections.ObjectModel;
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectsSignupDto : TaldanoItemDto
    {
        public MsSubjectsSignupDto()
        {
            SubjectsSignup = new ObservableCollection<MsSubjectSignupDto>();
        }

        public ObservableCollection<MsSubjectSignupDto> SubjectsSignup { get; set; }
    }
}
