/*
 * Buildings container returned by IBuildingsClassroomsDataAppService.GetBuildings. The list starts
 * empty, so an empty result is not null.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.BuildingsClassrooms.Dto
{
    public class MsBuildingsDataDto : TaldanoBaseDto
    {
        public MsBuildingsDataDto()
        {
            Buildings = new List<MsBuildingDataDto>();
        }

        public IList<MsBuildingDataDto> Buildings { get; set; }
    }
}
