/*
 * A polling scheme: an introduction text and its sections, which start as an empty list.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsSchemeDataDto : TaldanoBaseDto
    {
        public string Introduction { get; set; }
        public IList<MsSectionDto> Sections { get; set; } = new List<MsSectionDto>();
    }
}
