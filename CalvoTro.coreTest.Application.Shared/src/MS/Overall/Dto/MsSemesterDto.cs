/*
 * A semester item that adds its number to TaldanoItemDto.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Overall.Dto
{
    public class MsSemesterDto : TaldanoItemDto
    {
        public int Number { get; set; }
    }
}
