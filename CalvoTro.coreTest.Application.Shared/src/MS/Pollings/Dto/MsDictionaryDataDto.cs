/*
 * Holds a list of dictionaries in a public field that is set to an empty list on construction.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsDictionaryDataDto : TaldanoBaseDto
    {
        public IList<MsDictionaryDto> Dictionaries = new List<MsDictionaryDto>();
    }
}
