/*
 * One classroom: its own code, the BuildingCode it belongs to, and a classroom type code.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.BuildingsClassrooms.Dto
{
    public class MsClassroomDataDto : TaldanoItemDto
    {
        public string BuildingCode {get;set;}

        public string Code {get;set;}

        public string ClassroomTypeCode { get; set; }
    }
}
