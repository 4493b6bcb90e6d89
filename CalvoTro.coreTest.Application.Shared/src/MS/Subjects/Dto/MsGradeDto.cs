/*
 * One grade, with its name, grade text, color type and optional date. GradeColor and PassingGrade
 * are derived from GradeColorType on each read, and JsonIgnore keeps both out of JSON.
 */
using System;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsGradeDto : TaldanoBaseDto
    {
        public MsGradeDto() : base()
        {
        }

        public string Name { get; set; }

        public string Grade { get; set; }

        public MsColorType GradeColorType { get; set; }

        [JsonIgnore]
        public string GradeColor => GradeColorType.TypeToHexColor();

        public DateTime? Date { get; set; }

        /// <summary>
        /// Passing is decided by color alone: only MsColorType.Green counts, whatever the Grade
        /// text says.
        /// </summary>
        [JsonIgnore]
        public bool PassingGrade => GradeColorType == MsColorType.Green;
    }
}
