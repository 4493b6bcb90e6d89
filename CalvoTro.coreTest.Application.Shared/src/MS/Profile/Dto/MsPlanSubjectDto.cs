/*
 * One subject in a study plan, with ECTS, hours, passing form, plan and semester ids and a subject
 * number.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsPlanSubjectDto : TaldanoBaseDto
    {
        public MsPlanSubjectDto()
        {
        }

        public float Ects { get; set; }

        /// <summary>
        /// Uses current-culture formatting: Ects 2.5 gives "2.5 ECTS", or "2,5 ECTS" where a comma
        /// is the decimal separator.
        /// </summary>
        public string EctsString => $"{Ects} ECTS";

        public int Hours { get; set; }

        public string HoursString => $"{Hours} h";

        public string PassingForm { get; set; }

        public int PlanId { get; set; }

        public int Semestr { get; set; }

        public string SubjectName { get; set; }

        public string Form { get; set; }

        public int SubjectNumber { get; set; }
    }
}
