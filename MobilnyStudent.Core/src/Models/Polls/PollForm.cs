/*
 * Holds a full poll form: its schema of sections, questions and fields, its dictionaries, its
 * dependency maps and its saved answer sets.
 */
using System.Collections.Generic;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollForm
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int State { get; set; }
        public int DisplayType { get; set; }
        /// <summary>
        /// All nested members start empty rather than null.
        /// </summary>
        public PollSchema Schema { get; set; } = new PollSchema();
        public Dictionary<int, List<PollDictionaryItem>> Dictionaries { get; set; } = new Dictionary<int, List<PollDictionaryItem>>();
        public PollDependencies Dependencies { get; set; } = new PollDependencies();
        public List<PollAnswerSet> AnswerSets { get; set; } = new List<PollAnswerSet>();
    }
}
