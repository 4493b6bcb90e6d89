using System;

namespace MobilnyStudent.Core.Models.Students.Scholarships;

/// <summary>
/// A scholarship as listed for a semester; State is the server's text.
/// </summary>
public class Scholarship
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int Number { get; set; }
    public DateTime? Date { get; set; }
    public bool Granted { get; set; }
    public string State { get; set; }
}
