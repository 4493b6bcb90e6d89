using System;
using System.Collections.Generic;
using System.Linq;
using MobilnyStudent.Core.Enums;

namespace MobilnyStudent.Core.Models.Inbox;

/// <summary>
/// One inbox message; IsRead is set by the app once the message has been opened.
/// </summary>
public class Message
{
    public int Id { get; set; }
    public string Sender { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
    public bool IsRead { get; set; }
    public DateTime Date { get; set; }
    public Priority Priority { get; set; }
    public SenderType SenderType { get; set; }
    public bool HasAttachments { get; set; }
    public IEnumerable<Attachment> Attachments { get; set; } = Enumerable.Empty<Attachment>();
}
