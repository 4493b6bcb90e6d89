/*
 * Subject offered for sign-up; it adds the number of hours, place limits as text and an item
 * state.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Subjects.Dto
{
    public class MsSubjectSignupDto : MsSubjectBaseDto
    {
        public int HoursNumber { get; set; }

        public string PlacesLimits { get; set; }

        public ItemState State { get; set; }
    }
}
