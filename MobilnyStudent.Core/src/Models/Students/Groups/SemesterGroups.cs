/*
 * Pairs a semester with its groups. Groups starts as an empty sequence rather than null.
 */
using MobilnyStudent.Core.Models.Common;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Groups
{
    public class SemesterGroups
    {
        public Semester Semester { get; set; }
        public IEnumerable<Group> Groups { get; set; } = Enumerable.Empty<Group>();
    }
}
