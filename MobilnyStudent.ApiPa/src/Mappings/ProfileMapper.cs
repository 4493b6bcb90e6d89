/*
 * Turns profile DTOs from the external service into the student and lecturer Profile models. The
 * two models share a class name and are told apart by the two using aliases, and the DTO type
 * picks the overload.
 */
using CalvoTro.coreTest.MS.Lecturer.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;
using LecturerProfile = MobilnyStudent.Core.Models.Lecturers.Profiles.Profile;
using StudentProfile = MobilnyStudent.Core.Models.Students.Profiles.Profile;

namespace MobilnyStudent.ApiPa.Mappings;

public static class ProfileMapper
{
    public static StudentProfile MapFrom(MsProfileDataDto dto)
    {
        return new StudentProfile
        {
            Department = dto.Department,
            Semester = dto.Semestr,
            Status = dto.Status,
            Year = dto.Year,
            AlbumNumber = dto.AlbumNumber,
            FirstName = dto.FirstName,
            LastName = dto.Surname,
            ObtainedTitle = dto.ObtainedTitle,
            CourseOfStudy = dto.CourseOfStudyName,
            FieldOfStudy = dto.FieldOfStudy,
            NameOfStudy = dto.NameOfStudies
        };
    }

    /// <summary>
    /// The lecturer DTO has only Name and FullName, so Name fills FirstName, LastName is set to an
    /// empty string rather than null, and FullName is kept as given.
    /// </summary>
    public static LecturerProfile MapFrom(MsLecturerDataDto dto)
    {
        return new LecturerProfile
        {
            Id = dto.Id,
            Degree = dto.Degree,
            FirstName = dto.Name,
            LastName = string.Empty,
            Position = dto.Position,
            FullName = dto.FullName,
            Department = dto.Department,
            Email = dto.Email,
            Phone = dto.Phone,
            Consultations = dto.Consultations
        };
    }
}
