using CalvoTro.coreTest.MS.Const;
using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.Core.Models.Session;

namespace MobilnyStudent.ApiPa.Mappings;

/// <summary>
/// Converts in both directions between the backend and app person types. Only Student and Lecturer
/// round-trip.
/// </summary>
public static class SessionMapper
{
    /// <summary>
    /// Any other value, including an undefined numeric one, throws InvalidCastException rather than
    /// mapping to a default.
    /// </summary>
    public static PersonType MapFrom(MsPersonType personType)
    {
        return personType switch
        {
            MsPersonType.Student => PersonType.Student,
            MsPersonType.Lecturer => PersonType.Lecturer,
            _ => throw new InvalidCastException()
        };
    }

    /// <summary>
    /// The reverse mapping has the same rule: values other than Student and Lecturer throw
    /// InvalidCastException.
    /// </summary>
    public static MsPersonType MapFrom(PersonType personType)
    {
        return personType switch
        {
            PersonType.Student => MsPersonType.Student,
            PersonType.Lecturer => MsPersonType.Lecturer,
            _ => throw new InvalidCastException()
        };
    }

    /// <summary>
    /// The user as the login answer describes it. Id is the student's course of study or the
    /// lecturer, and stays null for a student with several courses until one is chosen.
    /// </summary>
    internal static User MapFrom(PaTokenManager.MobileAuthResponse dto, string username, string password)
    {
        return new User
        {
            Username = username,
            Password = password,
            AbpUserId = dto.UserId,
            Id = dto.IdLoggedPersonType,
            PersonId = dto.PersonId,
            PersonType = MapFrom(dto.PersonType),
            FirstName = dto.FirstName,
            LastName = dto.Surname,
            Image = string.IsNullOrEmpty(dto.PersonPicture) ? null : Convert.FromBase64String(dto.PersonPicture)
        };
    }
}
