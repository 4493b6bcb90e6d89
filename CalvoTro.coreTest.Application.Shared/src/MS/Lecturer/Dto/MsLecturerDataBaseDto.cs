/*
 * Adds a display name built from Name, Degree and Position.
 */
using System;

namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    public class MsLecturerDataBaseDto : MsLecturerBaseDto
    {
        public MsLecturerDataBaseDto()
        {
        }


        /// <summary>
        /// Recomputed on each read. For example, Name A B, Degree dr and Position lecturer give "dr
        /// A B, lecturer".
        /// </summary>
        public string FullName => new LecturerNameBuilder(Name).WithDegree(Degree).WithPosition(Position).Build();

        [Obsolete]
        public bool IsPlanVisible { get; set; }
    }
}
