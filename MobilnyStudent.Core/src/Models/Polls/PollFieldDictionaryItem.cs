/*
 * Links a dictionary entry to a selection key, with an editable flag.
 */
namespace MobilnyStudent.Core.Models.Polls
{
    public class PollFieldDictionaryItem
    {
        public int Id { get; set; }
        public int SelectionKeyId { get; set; }
        public bool Editable { get; set; }
    }
}
