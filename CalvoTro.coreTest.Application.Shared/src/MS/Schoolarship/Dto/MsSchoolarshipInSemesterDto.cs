/*
 * One scholarship within a semester: its optional date, number, name, state text and whether it
 * was granted. TypeColorHex converts TypeColor on each read and is left out of JSON by JsonIgnore.
 */
using System;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsSchoolarshipInSemesterDto : TaldanoBaseDto
    {
        public DateTime? Date { get; set; }

        public int Number { get; set; }

        public string Name { get; set; }

        public string State { get; set; }

        public bool SchoolarshipGranted { get; set; }

        public MsColorType TypeColor { get; set; }

        [JsonIgnore]
        public string TypeColorHex => TypeColor.TypeToHexColor();
    }
}
