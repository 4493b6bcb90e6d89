/*
 * Lecturer entry for a schedule item; it adds a replacement type and a name color to the base
 * lecturer data.
 */
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Lecturer.Dto;

namespace CalvoTro.coreTest.MS.Schedule
{
    public class MsClassScheduleLecturerDto : MsLecturerDataBaseDto
    {
        public ReplacementType Replacement { get; set; }

        public string NameColor { get; set; }
    }
}
