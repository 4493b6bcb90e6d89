/*
 * A building's address, code and name with its classrooms; Classrooms starts as an empty sequence,
 * so unset it is never null.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.ClassSchedules;

public class Building
{
    public int Id { get; set; }
    public string City { get; set; }
    public string Street { get; set; }
    public string PostCode { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public IEnumerable<Classroom> Classrooms { get; set; } = Enumerable.Empty<Classroom>();
}
