/*
 * Holds the course-of-study summary that the dashboard shows: semester, year, status text with its
 * color, and three decimal averages.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Dashboard.Dto
{
    public class MsCourseOfStudyDashboardDto : TaldanoBaseDto
    {
        public int Semestr { get; set; }
        public string Status { get; set; }
        public int Year { get; set; }
        public MsColorType StatusColor { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of JSON, so only the StatusColor enum travels. The hex string
        /// is recomputed from StatusColor through TypeToHexColor on every read.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string StatusColorHex
        {
            get
            {
                return StatusColor.TypeToHexColor();
            }
        }

        public decimal AverageCurrentSemester { get; set; }
        public decimal AveragePreviousSemester { get; set; }
        public decimal StudyAverage { get; set; }
    }
}
