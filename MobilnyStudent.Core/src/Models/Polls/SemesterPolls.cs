using System.Collections.Generic;
using System.Linq;
using MobilnyStudent.Core.Models.Common;

namespace MobilnyStudent.Core.Models.Polls;

/// <summary>
/// The polls of one semester.
/// </summary>
public class SemesterPolls
{
    public int Id { get; set; }
    public Semester Semester { get; set; }
    public IEnumerable<Poll> Polls { get; set; } = Enumerable.Empty<Poll>();
}
