/*
 * Wraps the dashboard's polls in a sequence that starts empty rather than null.
 */
using MobilnyStudent.Core.Models.Polls;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Dashboard
{
    public class DashboardSurveys
    {
        public IEnumerable<Poll> Surveys { get; set; } = Enumerable.Empty<Poll>();
    }
}
