/*
 * One scholarship ruling with its status and its rule-acceptance state.
 */
using System;

namespace MobilnyStudent.Core.Models.Students.Scholarships
{
    public class Ruling
    {
        /// <summary>
        /// The values are explicit and not consecutive. 0 is the default, and any other int can
        /// still be cast to RulingStatus without error.
        /// </summary>
        public enum RulingStatus
        {
            Unknown = 0,
            Positive = 9,
            Negative = 10
        }

        public int Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public RulingStatus Status { get; set; }
        public string StatusString { get; set; }
        public bool AcceptedRules { get; set; }
        public DateTime? AcceptedRulesDate { get; set; }
        /// <summary>
        /// True only when the rules were accepted and a date is recorded. Accepted with no date
        /// gives false.
        /// </summary>
        public bool BlockAcceptRules => AcceptedRules ? AcceptedRulesDate.HasValue : false;
    }
}
