/*
 * Input of ISubjectsDataAppService.GetSubjectDetails: the identity fields, a SubjectsViewType, and
 * two non-nullable timestamps. When a timestamp is not set it stays at DateTime.MinValue.
 */
using CalvoTro.coreTest.MS.Const;
using System;

namespace CalvoTro.coreTest.Dto
{
    public class SubjectRequestIdDto : RequestIdDto
    {
        public SubjectsViewType SubjectsView { get; set; }

        /// <summary>Ostatnia aktualizacja danych przedmiotu.</summary>
        public DateTime LastUpdateDataDetails { get; set; }

        /// <summary>Ostatnia aktualizacja danych ocen.</summary>
        public DateTime LastUpdateDataGrades { get; set; }
    }
}
