/*
 * Holds three maps, named for sections, questions and fields, from an int key to a list of
 * dependencies. All start empty, and the indexer throws KeyNotFoundException for a missing key, so
 * use TryGetValue.
 */
using System.Collections.Generic;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollDependencies
    {
        public Dictionary<int, List<PollDependency>> Sections { get; set; } = new Dictionary<int, List<PollDependency>>();
        public Dictionary<int, List<PollDependency>> Questions { get; set; } = new Dictionary<int, List<PollDependency>>();
        public Dictionary<int, List<PollDependency>> Fields { get; set; } = new Dictionary<int, List<PollDependency>>();
    }
}
