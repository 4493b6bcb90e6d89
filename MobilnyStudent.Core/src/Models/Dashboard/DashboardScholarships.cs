/*
 * Lists scholarship payments for the dashboard using the Students.Scholarships Payment type. The
 * sequence starts empty rather than null.
 */
using MobilnyStudent.Core.Models.Students.Scholarships;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Dashboard
{
    public class DashboardScholarships
    {
        public IEnumerable<Payment> Payments { get; set; } = Enumerable.Empty<Payment>();
    }
}
