/*
 * Plain address record: an id plus city, street, house number, zip code and post, as strings with
 * no validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.ProAkademia.Address
{
    public class AddressDataDto
    {
        public int Id { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string ZipCode { get; set; }

        public string Post { get; set; }
    }
}
