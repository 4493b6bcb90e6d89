/*
 * Wraps semesters in an ObservableCollection, which the constructor creates empty. Items added
 * later raise change notifications.
 */
using System.Collections.ObjectModel;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectsSemestersDataDto : TaldanoBaseDto
    {
        public MsSubjectsSemestersDataDto()
        {
            SubjectsSemesters = new ObservableCollection<MsSubjectsSemesterDto>();
        }

        public ObservableCollection<MsSubjectsSemesterDto> SubjectsSemesters { get; set; }
    }
}
