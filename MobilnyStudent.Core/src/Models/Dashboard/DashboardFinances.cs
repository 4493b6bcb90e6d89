/*
 * Holds the account balance and limit flags for the dashboard. IsCloseToLimit and IsOverLimit are
 * set directly, not computed from Balance, and both collections start empty rather than null.
 */
using MobilnyStudent.Core.Models.Finances;
using MobilnyStudent.Core.Models.Students.Finances;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Dashboard
{
    public class DashboardFinances
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string BalanceString { get; set; }
        public Money Balance { get; set; }
        public bool IsCloseToLimit { get; set; }
        public bool IsOverLimit { get; set; }
        /// <summary>
        /// This Payment is the Students.Finances type, not the scholarship type of the same name.
        /// </summary>
        public IEnumerable<Payment> Arrears { get; set; } = Enumerable.Empty<Payment>();
        public IDictionary<int, bool> AffectedStudsAccess { get; set; } = new Dictionary<int, bool>();
    }
}
