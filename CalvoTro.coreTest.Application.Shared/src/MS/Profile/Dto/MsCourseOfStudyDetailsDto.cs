/*
 * Holds the study period, with either end nullable, and the unread announcement count for one
 * course of study.
 */
using CalvoTro.coreTest.Dto;
using System;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsCourseOfStudyDetailsDto : TaldanoBaseDto
    {
        public DateTime? StudyDateFrom { get; set; }
        public DateTime? StudyDateTo { get; set; }
        public int UnreadAnnouncementCount { get; set; }
    }
}
