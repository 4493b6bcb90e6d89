/*
 * One question of a poll section, holding its number, row count, page and fields. Fields starts as
 * an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollQuestion
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Number { get; set; }
        public int RowCount { get; set; }
        public int Page { get; set; }
        public int Type { get; set; }
        public IEnumerable<PollField> Fields { get; set; } = Enumerable.Empty<PollField>();
    }
}
