/*
 * Identity request naming one MsLicence; it is the input of ILicencesDataAppService.GetLicence.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Dto
{
    public class RequestLicenceDto : RequestIdDto
    {
        public MsLicence Licence { get; set; }
    }
}
