/*
 * Holds the two card kinds, and either reference may be null.
 */
namespace MobilnyStudent.Core.Models.Students.IdCards
{
    public class CardsWrapper
    {
        public PhysicalCard PhysicalCard { get; set; }
        public MLegitymacja Mlegitymacja { get; set; }
    }
}
