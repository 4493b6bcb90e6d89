namespace MobilnyStudent.Core.Models.Polls;

/// <summary>
/// A lecturer that can be chosen for a poll.
/// </summary>
public class PollLecturer
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Surname { get; set; }
    public byte[]? Image { get; set; }
    public string Position { get; set; }
    public string Degree { get; set; }
}
