/*
 * Mutable struct pairing an amount with a currency. default(Money) gives Amount 0 and a null
 * Currency.
 */
namespace MobilnyStudent.Core.Models.Finances
{
    public struct Money
    {
        public Money(decimal amount, string currency)
        {
            Amount = amount;
            Currency = currency;
        }

        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }
}
