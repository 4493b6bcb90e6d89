/*
 * Groups the answers of one set, with optional lecturer data and an image. Answers starts as an
 * empty list, so items can be added without a null check.
 */
using System.Collections.Generic;

namespace MobilnyStudent.Core.Models.Polls
{
    public class PollAnswerSet
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? LecturerId { get; set; }
        public bool CanChooseLecturer { get; set; }
        public bool MustChooseLecturer { get; set; }
        public bool ImageVisible { get; set; }
        public byte[] Image { get; set; }
        public List<PollAnswer> Answers { get; set; } = new List<PollAnswer>();
    }
}
