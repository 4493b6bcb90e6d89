/*
 * A semester with its number plus start and end dates.
 */
using System;

namespace CalvoTro.coreTest.MS.Overall.Dto
{
    public class MsSemesterDataDto : MsSemesterDto
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

}
