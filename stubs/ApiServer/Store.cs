using CalvoTro.coreTest.MS.Announcements.Dto;
using CalvoTro.coreTest.MS.BuildingsClassrooms.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Dashboard.Dto;
using CalvoTro.coreTest.MS.Dormitories.Dto;
using CalvoTro.coreTest.MS.Finances;
using CalvoTro.coreTest.MS.IdCard.Dto;
using CalvoTro.coreTest.MS.Login.Dto;
using CalvoTro.coreTest.MS.Overall.Dto;
using CalvoTro.coreTest.MS.Pollings.Dto;
using CalvoTro.coreTest.MS.Profile.Dto;
using CalvoTro.coreTest.MS.Schedule;
using CalvoTro.coreTest.MS.Schoolarship.Dto;
using CalvoTro.coreTest.MS.Subjects.Dto;

namespace ApiServer;

// The in-memory store of the API stand-in, read once from data.json. Entries that carry more than
// the API's DTO (an owner, a semester, a file) extend that DTO; answers are always typed as the
// DTO itself, so those extra members never leave the server.

public class Store
{
    public MsConfigurationDto Configuration { get; set; }
    public List<MsSemesterDataDto> Semesters { get; set; } = new();
    public List<MsBuildingDataDto> Buildings { get; set; } = new();
    public List<Account> Accounts { get; set; } = new();
    public List<LecturerEntry> Lecturers { get; set; } = new();
    public List<Stud> Studs { get; set; } = new();
    public List<EventEntry> Events { get; set; } = new();
}

/// <summary>A login: a student (with one stud per course of study) or a lecturer.</summary>
public class Account
{
    public string Login { get; set; }
    public string Password { get; set; }
    /// <summary>The identity provider's id of this person, signed in by the OIDC stand-in.</summary>
    public string OidcId { get; set; }
    public long UserId { get; set; }
    public int PersonId { get; set; }
    public MsPersonType PersonType { get; set; }
    public int? LecturerId { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }
    public string Picture { get; set; }
}

/// <summary>Whoever receives announcements: a stud or a lecturer.</summary>
public class Owner
{
    public int Id { get; set; }
    public int PersonId { get; set; }
    public List<MsAnnouncementDto> Announcements { get; set; } = new();
}

public class LecturerEntry : Owner
{
    public string FirstName { get; set; }
    public string Surname { get; set; }
    public string Degree { get; set; }
    public string Position { get; set; }
    public string Department { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }
    public string Consultations { get; set; }
    public string Picture { get; set; }
}

/// <summary>One course of study of a student (the API's "stud").</summary>
public class Stud : Owner
{
    public MsProfileDataDto Profile { get; set; }
    public DateTime? StudyDateFrom { get; set; }
    public DateTime? StudyDateTo { get; set; }
    public MsCourseOfStudyDashboardDto Summary { get; set; }
    public string AccountNumber { get; set; }
    public List<ChargeEntry> Charges { get; set; } = new();
    public List<MsCollegeSemesterDto> Groups { get; set; } = new();
    public List<PlanEntry> Plans { get; set; } = new();
    public List<MsSubjectsSemesterDto> SubjectSemesters { get; set; } = new();
    public List<SubjectEntry> Subjects { get; set; } = new();
    public MsIdCardDto IdCard { get; set; }
    public List<ScholarshipEntry> Scholarships { get; set; } = new();
    public List<DormitoryEntry> Dormitory { get; set; } = new();
    public List<PollEntry> Polls { get; set; } = new();
}

public class ChargeEntry : MsChargeDto
{
    public ChargeType Kind { get; set; }
}

public class PlanEntry : MsStudentPlanDto
{
    public List<MsPlanSemesterDto> Semesters { get; set; } = new();
}

public class SubjectEntry : MsSubjectDto
{
    public int SemesterId { get; set; }
    public int HoursNumber { get; set; }
    public List<int> Lecturers { get; set; } = new();
    public List<MsGradeDto> Grades { get; set; } = new();
    public List<MsGradeDto> PartialGrades { get; set; } = new();
    /// <summary>The groups offered for sign-up; the one signed up for is SignedUpOffer.</summary>
    public List<OfferEntry> Offers { get; set; } = new();
    public int? SignedUpOffer { get; set; }
}

public class OfferEntry : MsSubjectSignupDto
{
    public int Places { get; set; }
    public int Taken { get; set; }
}

public class ScholarshipEntry : MsScholarshipDetailsDto
{
    public int SemesterId { get; set; }
    /// <summary>The ruling's file, a base64 PDF.</summary>
    public string RulingFile { get; set; }
}

public class DormitoryEntry : MsDormitoryApplicationDto
{
    public int SemesterFromId { get; set; }
    public int SemesterToId { get; set; }
}

public class PollEntry : MsPollingDataDto
{
    public int SemesterId { get; set; }
    /// <summary>The lecturers the student may choose to assess in this poll.</summary>
    public List<int> Lecturers { get; set; } = new();
    public MsPollingDetailsDto Details { get; set; } = new();
}

public class EventEntry : MsClassScheduleItemDto
{
    public List<int> Studs { get; set; } = new();
    public int GroupId { get; set; }
    public int ClassroomId { get; set; }
    public int SubjectId { get; set; }
    public string PassingForm { get; set; }
}
