/*
 * One building with its address fields, code, postcode and classrooms.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.BuildingsClassrooms.Dto
{
    public class MsBuildingDataDto : TaldanoItemDto
    {
        public MsBuildingDataDto()
        {
            // The list starts empty, so a building with no classrooms shows an empty collection,
            // not null.
            Classrooms = new List<MsClassroomDataDto>();
        }

        public string City { get; set; }

        public string Streat { get; set; }
        
        public IList<MsClassroomDataDto> Classrooms { get; set; }

        public string Code { get; set; }

        public string PostCode { get; set; }
    }
}
