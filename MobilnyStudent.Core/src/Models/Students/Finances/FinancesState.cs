/*
 * A snapshot of an account balance together with its overdue payments.
 */
using MobilnyStudent.Core.Models.Finances;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Finances
{
    public class FinancesState
    {
        public string AccountNumber { get; set; }
        public string BalanceString { get; set; }
        public Money Balance { get; set; }
        /// <summary>
        /// Date is set to local time when the instance is created and has no setter, so it marks
        /// when the snapshot was built.
        /// </summary>
        public DateTime Date { get; } = DateTime.Now;
        public IEnumerable<Payment> OverduePayments { get; set; } = Enumerable.Empty<Payment>();
    }
}
