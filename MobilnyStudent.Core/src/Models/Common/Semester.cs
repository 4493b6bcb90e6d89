/*
 * A semester: its id, its number and its name.
 */
namespace MobilnyStudent.Core.Models.Common;

public class Semester
{
    public int Id { get; set; }
    public int Number { get; set; }
    public string Name { get; set; }
}
