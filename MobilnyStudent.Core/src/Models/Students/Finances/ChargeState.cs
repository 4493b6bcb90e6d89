/*
 * Charge states are numbered from 1, so the default value 0 matches no member.
 */
namespace MobilnyStudent.Core.Models.Students.Finances;

public enum ChargeState
{
    Unpaid = 1,
    Paid = 2,
    Excess = 3,
    Surcharge = 4
}
