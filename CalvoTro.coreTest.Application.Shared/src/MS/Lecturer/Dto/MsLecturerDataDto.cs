/*
 * Holds full lecturer details: department, email, phone and consultations on top of the name data.
 */
namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    public class MsLecturerDataDto : MsLecturerDataBaseDto
    {
        public string Department { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Consultations { get; set; }
    }
}
