/*
 * Holds the study date range and unread announcement count for a course. Either date may be null.
 */
using System;

namespace MobilnyStudent.Core.Models.Students.Courses
{
    public class CourseDetails
    {
        public DateTime? StudyDateFrom { get; set; }
        public DateTime? StudyDateTo { get; set; }
        public int UnreadAnnouncementCount { get; set; }
    }
}
