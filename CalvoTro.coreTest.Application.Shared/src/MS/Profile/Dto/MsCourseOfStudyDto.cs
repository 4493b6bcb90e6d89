/*
 * Describes a course of study: department, field, obtained title and study name. The two date
 * properties are obsolete, so using them raises compiler warnings, but they still hold values.
 */
using CalvoTro.coreTest.Dto;
using System;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsCourseOfStudyDto : TaldanoBaseDto
    {
        public string Department { get; set; }
        public string FieldOfStudy { get; set; }
        public string ObtainedTitle { get; set; }
        public string NameOfStudies { get; set; }

        /// <summary>
        /// Use MsCourseOfStudyDetailsDto.StudyDateFrom
        /// </summary>
        [Obsolete("Use MsCourseOfStudyDetailsDto.StudyDateFrom")]
        public DateTime? StudyDateFrom { get; set; }

        /// <summary>
        /// Use MsCourseOfStudyDetailsDto.StudyDateTo
        /// </summary>
        [Obsolete("Use MsCourseOfStudyDetailsDto.StudyDateTo")]
        public DateTime? StudyDateTo { get; set; }
    }
}
