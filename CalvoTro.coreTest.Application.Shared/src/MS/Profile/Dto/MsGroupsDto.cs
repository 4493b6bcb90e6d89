/*
 * Holds groups arranged by college semester; the constructor starts the list empty.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsGroupsDto : TaldanoBaseDto
    {
        public MsGroupsDto()
        {
            CollegeSemesters = new List<MsCollegeSemesterDto>();
        }

        public IList<MsCollegeSemesterDto> CollegeSemesters { get; set; }
    }
}
