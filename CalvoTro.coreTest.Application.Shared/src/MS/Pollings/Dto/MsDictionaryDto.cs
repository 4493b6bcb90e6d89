/*
 * Represents a dictionary as a list of items. Items starts as an empty list, so it is non-null
 * after construction.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsDictionaryDto : TaldanoBaseDto
    {
        public IList<MsDictionaryItemDto> Items { get; set; } = new List<MsDictionaryItemDto>();
    }
}
