/*
 * Subject row with a grade. EctsString appends " ECTS" to Ects, IsVisible requires a non-empty
 * Grade, and GradeColor is excluded from JSON.
 */
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectDto : MsSubjectBaseDto
    {
        public string Grade { get; set; }

        public string EctsString => $"{Ects} ECTS";

        public bool IsVisible => !string.IsNullOrEmpty(Grade);

        public MsColorType GradeColorType { get; set; }

        [JsonIgnore]
        public string GradeColor => GradeColorType.TypeToHexColor();
    }
}
