/*
 * Filters for the lecturer query: two optional modification cutoffs and two flags, each of which
 * adds a condition when set.
 */
using System;

namespace CalvoTro.coreTest.ProAkademia.Lecturer.Dto
{
    public class LecturerRequestDto
    {
        public DateTime? Lecturer_DMOD { get; set; }
        public DateTime? Person_DMOD { get; set; }
        public bool OnlyActive { get; set; }
        public bool OnlyWithActiveCard { get; set; }
    }
}
