/*
 * One polling question with its number, row count, page and type.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsQuestionDto : TaldanoItemDto
    {
        public int Number { get; set; }
        public int RowCount { get; set; }
        public int Page { get; set; }

        public QuestionType Type { get; set; }

        /// <summary>
        /// A public field initialized empty, so fields can be added right away.
        /// </summary>
        public IList<MsFieldDto> Fields = new List<MsFieldDto>();
    }
}
