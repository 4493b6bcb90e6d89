/*
 * A request carrying lecturer ids in a HashSet, so an id that repeats is kept only once.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsSavePollingLecturersInputDto : RequestIdDto
    {
        public MsSavePollingLecturersInputDto()
        {
            Lecturers = new HashSet<int>();
        }

        public HashSet<int> Lecturers { get; set; }
    }
}
