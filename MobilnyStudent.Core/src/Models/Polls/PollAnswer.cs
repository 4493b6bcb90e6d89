/*
 * One answer value for a field. Value is untyped, and KeyId and RowNumber stay null when they are
 * not set.
 */
namespace MobilnyStudent.Core.Models.Polls
{
    public class PollAnswer
    {
        public int Id { get; set; }
        public int FieldId { get; set; }
        public int? KeyId { get; set; }
        public object Value { get; set; }
        public int? RowNumber { get; set; }
    }
}
