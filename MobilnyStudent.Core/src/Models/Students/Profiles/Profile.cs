/*
 * Holds a student's profile: name, photo, album number, study details, year, semester and status.
 */
namespace MobilnyStudent.Core.Models.Students.Profiles
{
    public class Profile
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// FullName joins the two names with one space. A null FirstName gives a leading space and
        /// a null LastName gives a trailing one.
        /// </summary>
        public string FullName => $"{FirstName} {LastName}";
        public byte[] Image { get; set; }
        public string AlbumNumber { get; set; }
        public string CourseOfStudy { get; set; }
        public string Department { get; set; }
        public string FieldOfStudy { get; set; }
        public string ObtainedTitle { get; set; }
        public string NameOfStudy { get; set; }
        public int Year { get; set; }
        public int Semester { get; set; }
        public string Status { get; set; }
    }
}
