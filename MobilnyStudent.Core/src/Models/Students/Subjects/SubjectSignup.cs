/*
 * A subject offered for sign-up, with hours, a place-limit string and whether sign-up is enabled.
 */
namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class SubjectSignup : Subject
    {
        public int CourseOfStudyId { get; set; }
        public int HoursAmount { get; set; }
        public string PlaceLimit { get; set; }
        public bool SignUpEnabled { get; set; }
    }
}
