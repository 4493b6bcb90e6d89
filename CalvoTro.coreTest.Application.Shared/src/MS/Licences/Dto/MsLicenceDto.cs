/*
 * Pairs an MsLicence value with its expiry date.
 */
using CalvoTro.coreTest.MS.Const;
using System;

namespace CalvoTro.coreTest.MS.Licences.Dto
{
    public class MsLicenceDto
    {
        public MsLicenceDto(MsLicence licence)
        {
            Licence = licence;
        }
        /// <summary>
        /// Private setter, so outside the class it is set only through the constructor.
        /// </summary>
        public MsLicence Licence { get; private set; }

        public DateTime ExpiryDate { get; set; }
    }
}
