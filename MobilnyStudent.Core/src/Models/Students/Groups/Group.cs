/*
 * A student's group with its id, name, type and edition name.
 */
namespace MobilnyStudent.Core.Models.Students.Groups;

public class Group
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string EditionName { get; set; }
}
