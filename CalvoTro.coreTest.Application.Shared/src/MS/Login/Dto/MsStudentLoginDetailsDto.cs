/*
 * Student login details that add the study period; either end may be null.
 */
using CalvoTro.coreTest.MS.Const;
using System;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsStudentLoginDetailsDto : MsLoginDetailsDto
    {
        public DateTime? StudyDateFrom { get; set; }

        public DateTime? StudyDateTo { get; set; }
    }
}
