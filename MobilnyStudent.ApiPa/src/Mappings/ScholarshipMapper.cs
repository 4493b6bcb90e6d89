/*
 * Converts scholarship DTOs from the external service into the app's scholarship models. Semester
 * lists map their entries inline, while rulings and payments go through the MapFrom overloads,
 * which Select resolves by element type. The Payment and Ruling aliases keep the model types apart
 * from DTO types of the same name.
 */
using CalvoTro.coreTest.MS.Schoolarship.Dto;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Scholarships;
using Payment = MobilnyStudent.Core.Models.Students.Scholarships.Payment;
using Ruling = MobilnyStudent.Core.Models.Students.Scholarships.Ruling;

namespace MobilnyStudent.ApiPa.Mappings;

public static class ScholarshipMapper
{
    /// <summary>
    /// The wrapper and its Semester get the same dto.Id. Scholarships is a lazy Select that
    /// rebuilds new Scholarship objects on every enumeration.
    /// </summary>
    public static SemesterScholarships MapFrom(MsSchoolarshipSemesterDto dto)
    {
        return new SemesterScholarships
        {
            Id = dto.Id,
            Semester = new Semester
            {
                Id = dto.Id,
                Number = dto.Number,
                Name = dto.Name
            },
            Scholarships = dto.Schoolarships.Select(x => new Scholarship
                                                         {
                                                             Id = x.Id,
                                                             Name = x.Name,
                                                             Number = x.Number,
                                                             Date = x.Date,
                                                             Granted = x.SchoolarshipGranted,
                                                             State = x.State
                                                         })
        };
    }

    /// <summary>
    /// Fills only Number and Payments, both read from SchoolarshipAccruals. Id, names, dates,
    /// status and Rulings keep their defaults, so a caller of this overload gets a partial
    /// ScholarshipDetails.
    /// </summary>
    public static ScholarshipDetails MapFrom(MsSchoolarshipDto dto)
    {
        return new ScholarshipDetails
        {
            Number = dto.SchoolarshipAccruals.Number,
            Payments = dto.SchoolarshipAccruals.Payments.Select(MapFrom)
        };
    }

    /// <summary>
    /// ApplicationStatus is converted by member name: the source value's ToString is parsed into
    /// ScholarshipDetails.Status, so both enums must share names, and a name missing from the
    /// target throws ArgumentException. Rulings and Payments are lazy Selects over the rulings and
    /// the accrual payments.
    /// </summary>
    public static ScholarshipDetails MapFrom(MsScholarshipDetailsDto dto)
    {
        return new ScholarshipDetails
        {
            Id = dto.Id,
            TypeName = dto.TypeName,
            TypeVariantName = dto.TypeVariantName,
            Number = dto.Number,
            Name = dto.Name,
            ApplicationDate = dto.ApplicationDate,
            ApplicationStatus = Enum.Parse<ScholarshipDetails.Status>(dto.ApplicationStatus.ToString()),
            ApplicationStatusString = dto.ApplicationStatusString,
            Rulings = dto.Rulings.Select(MapFrom),
            Payments = dto.Accruals.Payments.Select(MapFrom)
        };
    }

    public static Payment MapFrom(MsPaymentDto dto)
    {
        return new Payment
        {
            Amount = dto.Amount,
            Date = dto.Date,
            Status = dto.Status
        };
    }

    /// <summary>
    /// Status crosses enums by name in the same way as ApplicationStatus. The fully qualified
    /// parameter type separates the DTO Ruling from the aliased model Ruling.
    /// </summary>
    public static Ruling MapFrom(CalvoTro.coreTest.MS.Schoolarship.Dto.Ruling dto)
    {
        return new Ruling
        {
            Id = dto.Id,
            Name = dto.Name,
            Number = dto.Number,
            Date = dto.Date,
            Status = Enum.Parse<Ruling.RulingStatus>(dto.Status.ToString()),
            StatusString = dto.StatusString,
            AcceptedRules = dto.AcceptedRules,
            AcceptedRulesDate = dto.AcceptedRulesDate
        };
    }
}
