/*
 * Describes one answerable field in a poll question. Type, DataType and ColumnType are raw ints
 * with no enum behind them here.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollField
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public int Position { get; set; }
        public bool Required { get; set; }
        public int Type { get; set; }
        public int DataType { get; set; }
        public int? ColumnType { get; set; }
        /// <summary>
        /// Validation is null when no rules are assigned, so readers must check it before reading
        /// any limits.
        /// </summary>
        public PollFieldValidation Validation { get; set; }
        public int? DictionaryId { get; set; }
        /// <summary>
        /// DictionaryItems starts empty rather than null, even when DictionaryId is null.
        /// </summary>
        public IEnumerable<PollFieldDictionaryItem> DictionaryItems { get; set; } = Enumerable.Empty<PollFieldDictionaryItem>();
    }
}
