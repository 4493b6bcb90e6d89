/*
 * Groups dependency rules into three dictionaries of the same shape, each mapping an integer key
 * to a list of MsDependenceDto. All three are created empty on construction, so lookups can start
 * without null checks.
 */
using System.Collections.Generic;

using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsDependentDataDto : TaldanoBaseDto
    {
        public Dictionary<int, IList<MsDependenceDto>> Sections { get; set; } = new Dictionary<int, IList<MsDependenceDto>>();
        public Dictionary<int, IList<MsDependenceDto>> Questions { get; set; } = new Dictionary<int, IList<MsDependenceDto>>();
        public Dictionary<int, IList<MsDependenceDto>> Fields { get; set; } = new Dictionary<int, IList<MsDependenceDto>>();
    }
}
