/*
 * One dependency entry, where Type is a raw int and Action is a bool flag.
 */
namespace MobilnyStudent.Core.Models.Polls
{
    public class PollDependency
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int KeyId { get; set; }
        public bool Action { get; set; }
    }
}
