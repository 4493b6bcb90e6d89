/*
 * Describes a physical card with its number and an active flag.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.IdCard.Dto
{
    public class MsPhysicalCardDto : TaldanoBaseDto
    {
        public MsPhysicalCardDto()
        {

        }

        /// <summary>
        /// Sets the inherited Id together with the card data. The empty constructor leaves Number
        /// null and Active false.
        /// </summary>
        public MsPhysicalCardDto(int id, string number, bool active)
        {
            Id = id;
            Number = number;
            Active = active;
        }

        public string Number { get; set; }
        public bool Active { get; set; }
    }
}
