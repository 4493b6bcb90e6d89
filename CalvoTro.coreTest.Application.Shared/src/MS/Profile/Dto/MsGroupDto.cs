/*
 * A class group with name, type and edition name; IsPlanVisible remains but is marked obsolete.
 */
using CalvoTro.coreTest.Dto;
using System;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsGroupDto : TaldanoBaseDto
    {
        public string Name { get; set; }
        public string Type { get; set; }

        [Obsolete]
        public bool IsPlanVisible { get; set; }

        public string EditionName { get; set; }
    }
}
