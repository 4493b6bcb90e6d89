/*
 * Describes a lecturer search hit with name, surname and academic degree.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    public class FoundLecturerDto : TaldanoBaseDto
    {
        public FoundLecturerDto()
        {
        }
        /// <summary>
        /// Fills the inherited Id and the three text fields in one step. The parameterless
        /// constructor leaves every string null.
        /// </summary>
        public FoundLecturerDto(int _id, string name, string surname, string academicDegree)
        {
            Id = _id;
            Name = name;
            Surname = surname;
            AcademicDegree = academicDegree;
        }

        public string Name { get; set; }
        public string Surname { get; set; }

        public string AcademicDegree { get; set; }
    }
}
