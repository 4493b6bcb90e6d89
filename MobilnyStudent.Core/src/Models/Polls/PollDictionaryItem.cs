/*
 * An id and display name pair for one entry of a poll dictionary.
 */
namespace MobilnyStudent.Core.Models.Polls
{
    public class PollDictionaryItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
