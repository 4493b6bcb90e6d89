/*
 * An empty response type; only the base DTO members travel back.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsIncreaseViewsCountOutputDto : TaldanoBaseDto
    {
    }
}
