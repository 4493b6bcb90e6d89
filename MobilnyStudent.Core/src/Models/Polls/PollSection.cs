/*
 * One numbered section of a poll, with a second name part, a group number, a required flag and its
 * questions. Questions starts as an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollSection
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string NamePartTwo { get; set; }
        public int Number { get; set; }
        public int Group { get; set; }
        public bool Required { get; set; }
        public IEnumerable<PollQuestion> Questions { get; set; } = Enumerable.Empty<PollQuestion>();
    }
}
