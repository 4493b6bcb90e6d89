/*
 * Holds licences; the constructor starts the list empty rather than null.
 */
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Licences.Dto
{
    public class MsLicencesDto
    {
        public MsLicencesDto()
        {
            Licences = new List<MsLicenceDto>();
        }
        public IList<MsLicenceDto> Licences { get; set; }
    }
}
