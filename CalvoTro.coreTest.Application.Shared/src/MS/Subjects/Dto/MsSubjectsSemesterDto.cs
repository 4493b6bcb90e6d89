/*
 * Semester of subjects, with an optional average grade, a state, a state color, a view type and
 * the session and resit session ranges. Subjects is an ObservableCollection, which raises change
 * notifications as items are added. The constructor creates it empty.
 */
using System;
using System.Collections.ObjectModel;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectsSemesterDto : SemesterBaseDto
    {
        public MsSubjectsSemesterDto()
        {
            Subjects = new ObservableCollection<MsSubjectDto>();
        }

        public Nullable<decimal> AverageGrade { get; set; }

        public string State { get; set; }

        public ObservableCollection<MsSubjectDto> Subjects { get; set; }

        public MsColorType StateColor { get; set; }

        [JsonIgnore]
        public string StateColorHex => StateColor.TypeToHexColor();

        public SubjectsViewType SubjectsView { get; set; }

        /// <summary>
        /// Prints both session bounds as year-month-day without zero padding, so a single-digit
        /// month or day shows as one digit.
        /// </summary>
        [Obsolete]
        public string SessionDate => $"{SessionFrom.Year}-{SessionFrom.Month}-{SessionFrom.Day} - {SessionTo.Year}-{SessionTo.Month}-{SessionTo.Day}";

        public DateTime SessionFrom { get; set; }

        public DateTime SessionTo { get; set; }

        public DateTime ResitSessionFrom { get; set; }

        public DateTime ResitSessionTo { get; set; }
    }
}
