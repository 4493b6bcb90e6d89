/*
 * One FAQ entry, held as a question and answer pair.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsFaqItemDto : TaldanoBaseDto
    {
        public string Question { get; set; }

        public string Answer { get; set; }
    }
}
