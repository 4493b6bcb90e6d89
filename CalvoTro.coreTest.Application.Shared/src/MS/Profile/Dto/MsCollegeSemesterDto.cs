/*
 * A semester's groups in an ObservableCollection, which notifies on changes; it starts empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.ObjectModel;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsCollegeSemesterDto : SemesterBaseDto
    {
        public ObservableCollection<MsGroupDto> Groups { get; set; } = new ObservableCollection<MsGroupDto>();
    }
}
