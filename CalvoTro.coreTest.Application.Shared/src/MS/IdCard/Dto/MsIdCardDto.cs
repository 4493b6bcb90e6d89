/*
 * Bundles a physical card with an MLegitymacja record; either reference may be null.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.IdCard.Dto
{
    public class MsIdCardDto : TaldanoBaseDto
    {
        public MsPhysicalCardDto IdCard { get; set; }
        public MsMLegitymacjaDto MLegitymacja { get; set; }
    }
}
