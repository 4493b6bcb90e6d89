/*
 * Describes one charge: its amount, adjustments as preformatted strings, balance, deadline,
 * payment date and state.
 */
using MobilnyStudent.Core.Models.Finances;
using System;

namespace MobilnyStudent.Core.Models.Students.Finances
{
    public class Charge
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string AmountString { get; set; }
        public Money Amount { get; set; }
        public string RemissionAmount { get; set; }
        public string DiscountAmount { get; set; }
        public string InterestAmount { get; set; }
        public string ExpiredAmount { get; set; }
        public string CurrencyCode { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// Formats Balance with two decimals in the current culture. Balance 12.5 with CurrencyCode
        /// EUR gives 12.50 EUR, or 12,50 EUR in some cultures, and a null code leaves a trailing
        /// space.
        /// </summary>
        public string BalanceString => $"{Balance:0.00} {CurrencyCode}";
        public DateTime Deadline { get; set; }
        public DateTime? PaymentDate { get; set; }
        public ChargeState State { get; set; }
        public string StateString { get; set; }
        public bool CanPayOnline { get; set; }
    }
}
