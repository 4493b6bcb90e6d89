/*
 * A polling section with a second name, a description, a number, a group and a required flag.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsSectionDto : TaldanoItemDto
    {
        public string NameTwo { get; set; }
        public string Description { get; set; }

        public int Number { get; set; }
        public int Group { get; set; }

        public bool Required { get; set; }


        /// <summary>
        /// A public field that starts as an empty list of questions.
        /// </summary>
        public IList<MsQuestionDto> Questions = new List<MsQuestionDto>();
    }
}
