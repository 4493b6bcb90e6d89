/*
 * Organisational unit with an id and a name. EmploymentDepartmentList is settable but kept out of
 * JSON by JsonIgnore.
 */
using Newtonsoft.Json;

namespace CalvoTro.coreTest.ProAkademia.Lecturer.Dto
{
    public class LecturerOrganisationalUnitDto
    {
        public int Id { get; set; }

        public string Name { get; set; }

        [JsonIgnore]
        public string EmploymentDepartmentList { get; set; }
    }
}
