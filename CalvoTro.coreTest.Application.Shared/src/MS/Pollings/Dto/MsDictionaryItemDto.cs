/*
 * Dictionary entry that adds no members to TaldanoItemDto; all of its data comes from the base.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsDictionaryItemDto : TaldanoItemDto
    {
    }
}
