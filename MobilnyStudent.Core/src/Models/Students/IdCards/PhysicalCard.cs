/*
 * A physical card's id, number and active flag.
 */
namespace MobilnyStudent.Core.Models.Students.IdCards
{
    public class PhysicalCard
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public bool Active { get; set; }
    }
}
