namespace MobilnyStudent.Core.Models.Lecturers.Profiles;

/// <summary>
/// A lecturer's profile; FullName is stored as the server gives it.
/// </summary>
public class Profile
{
    public int Id { get; set; }
    public string Degree { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Position { get; set; }
    public string FullName { get; set; }
    public string Department { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }
    public string Consultations { get; set; }
    public byte[]? Image { get; set; }
}
