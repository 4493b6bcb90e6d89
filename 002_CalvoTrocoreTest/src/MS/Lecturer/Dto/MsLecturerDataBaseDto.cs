using System;

namespace CalvoTro.coreTest.MS.Lecturer.Dto
{
    /// <summary>
    /// Lecturer data with a display name built on each read.
    /// </summary>
    public class MsLecturerDataBaseDto : MsLecturerBaseDto
    {
        public MsLecturerDataBaseDto()
        {
        }


        /// <summary>
        /// Built from Name, Degree and Position on each read; for example "dr Anna Kowal, prof.".
        /// </summary>
        public string FullName
        {
            get
            {
                var lecturerNameBuilder = new LecturerNameBuilder(Name);

                var name = lecturerNameBuilder.WithDegree(Degree).WithPosition(Position).Build();

                return name;
            }
        }

        [Obsolete]
        public bool IsPlanVisible { get; set; }
    }
}
