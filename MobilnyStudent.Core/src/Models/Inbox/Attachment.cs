namespace MobilnyStudent.Core.Models.Inbox;

/// <summary>
/// Content stays null in a message's list until the file itself has been fetched.
/// </summary>
public class Attachment
{
    public int Id { get; set; }
    public string Name { get; set; }
    public byte[]? Content { get; set; }
}
