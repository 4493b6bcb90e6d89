/*
 * A classroom with its name and codes; its building is named by code, not referenced.
 */
namespace MobilnyStudent.Core.Models.ClassSchedules;

public class Classroom
{
    public int Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string BuildingCode { get; set; }
    public string ClassroomTypeCode { get; set; }
}
