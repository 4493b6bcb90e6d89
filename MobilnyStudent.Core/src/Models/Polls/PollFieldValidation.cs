/*
 * Optional limits for a field. Every member is nullable, so null means that limit is not set, and
 * ValueMin and ValueMax are kept as strings.
 */
namespace MobilnyStudent.Core.Models.Polls
{
    public class PollFieldValidation
    {
        public int? Length { get; set; }
        public int? CountMin { get; set; }
        public int? CountMax { get; set; }
        public int? CountMinColumn { get; set; }
        public int? CountMaxColumn { get; set; }
        public string ValueMin { get; set; }
        public string ValueMax { get; set; }
    }
}
