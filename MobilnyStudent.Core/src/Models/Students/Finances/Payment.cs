/*
 * One finance payment: an id, a preformatted amount string and the Money value.
 */
using MobilnyStudent.Core.Models.Finances;

namespace MobilnyStudent.Core.Models.Students.Finances
{
    public class Payment
    {
        public int Id { get; set; }
        public string AmountString { get; set; }
        public Money Amount { get; set; }
    }
}
