/*
 * GetScholarships returns these, one per semester from ScholarshipMapper; Scholarships defaults to
 * an empty sequence, so unset it is never null.
 */
using System.Collections.Generic;
using System.Linq;
using MobilnyStudent.Core.Models.Common;

namespace MobilnyStudent.Core.Models.Students.Scholarships;

/// <summary>
/// The scholarships of one semester.
/// </summary>
public class SemesterScholarships
{
    public int Id { get; set; }
    public Semester Semester { get; set; }
    public IEnumerable<Scholarship> Scholarships { get; set; } = Enumerable.Empty<Scholarship>();
}
