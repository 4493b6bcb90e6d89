/*
 * Holds a poll's introduction text and its sections.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollSchema
    {
        public string Introduction { get; set; }
        /// <summary>
        /// SectionCount counts Sections again on each read. Enumerable.Count throws if Sections has
        /// been set to null.
        /// </summary>
        public int SectionCount => Sections.Count();
        public IList<PollSection> Sections { get; set; } = new List<PollSection>();
    }
}
