using CalvoTro.coreTest.MS.Const;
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
}
