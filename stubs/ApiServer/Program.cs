// API stand-in: a small working replacement of the academy's API server (ABP style,
// /api/services/app/{Service}/{Method}), which cannot be had here. It serves exactly the endpoints
// that part 005 calls, from an in-memory store read from data.json beside it, with the API's own
// DTOs (parts 002/003/008). It checks logins and passwords, issues and checks signed JWT bearer
// tokens, answers from the data of the ids in each request and keeps what the app changes.
// Three plain stand-ins live inside it:
// - licence: /api/Configuration/GetMsConf always answers HasLicense = false; nothing turns it on;
// - billing: BlueMedia/GetStartPaymentAsync answers a payment address; the charge stays unpaid;
// - sign-in: /api/mobileauth/OpenIdConnect signs in the data file's OIDC user and sends the browser
//   back to the app's callback with its id; the login that follows must carry part 004's
//   ConstantShared.GetExternalAuthenticationKey.
// Start: dotnet run --project stubs/ApiServer -- --urls http://127.0.0.1:5080
global using CalvoTro.coreTest.Authorization.Users.Profile.Dto;
global using CalvoTro.coreTest.Dto;
global using CalvoTro.coreTest.Dto.Dormitories;
global using CalvoTro.coreTest.Dto.Finances;
global using CalvoTro.coreTest.Dto.Lecturer;
global using CalvoTro.coreTest.MS.Announcements.Dto;
global using CalvoTro.coreTest.MS.BuildingsClassrooms.Dto;
global using CalvoTro.coreTest.MS.Const;
global using CalvoTro.coreTest.MS.Dashboard;
global using CalvoTro.coreTest.MS.Dashboard.Dto;
global using CalvoTro.coreTest.MS.Dormitories.Dto;
global using CalvoTro.coreTest.MS.Finances;
global using CalvoTro.coreTest.MS.Finances.Dto;
global using CalvoTro.coreTest.MS.IdCard.Dto;
global using CalvoTro.coreTest.MS.Lecturer.Dto;
global using CalvoTro.coreTest.MS.Login;
global using CalvoTro.coreTest.MS.Login.Dto;
global using CalvoTro.coreTest.MS.Overall.Dto;
global using CalvoTro.coreTest.MS.Pollings.Dto;
global using CalvoTro.coreTest.MS.Profile.Dto;
global using CalvoTro.coreTest.MS.Schedule;
global using CalvoTro.coreTest.MS.Schedule.Dto;
global using CalvoTro.coreTest.MS.Schoolarship.Dto;
global using CalvoTro.coreTest.MS.Subjects.Dto;
global using Common.Enums;
using System.Globalization;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using CalvoTro.coreTest.Const;
using CalvoTro.MobilnyStudent.Web.Core.Shared.Const;
using Microsoft.IdentityModel.Tokens;
using PaApplication.Shared.ProAkademia.BlueMedia.Dto;
using TALDANO.Utils.Encryptions;

namespace ApiServer;

public static class Program
{
    public static void Main(string[] args) => Create(args).Run();

    /// <summary>Builds the stand-in; tests start it in-process with --urls http://127.0.0.1:0.</summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateSlimBuilder(args);
        var app = builder.Build();
        new Api(Load(Path.Combine(AppContext.BaseDirectory, "data.json"))).Map(app);
        return app;
    }

    internal static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web)
    {
        IncludeFields = true, Encoder = JavaScriptEncoder.Create(UnicodeRanges.All)
    };

    private static Store Load(string path)
    {
        var options = new JsonSerializerOptions(Json) { Converters = { new JsonStringEnumConverter() } };
        return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
    }
}

/// <summary>An ABP error: the status code and the message that the caller shows.</summary>
public class ApiError(int status, string message) : Exception(message)
{
    public int Status { get; } = status;
}

/// <summary>ABP's answer envelope.</summary>
public class Envelope<T>
{
    /// <summary>
    /// Unlike ABP's AjaxResponse, this envelope has no TargetUrl member, and ErrorInfo below has no
    /// ValidationErrors list, so no answer carries them.
    /// </summary>
    public T Result { get; set; }
    public bool Success { get; set; }
    public ErrorInfo Error { get; set; }
    public bool UnAuthorizedRequest { get; set; }
    [JsonPropertyName("__abp")] public bool Abp { get; set; } = true;
}

public class ErrorInfo
{
    public int Code { get; set; }
    public string Message { get; set; }
    public string Details { get; set; }
}

public record RevokeResult(bool Success, string Message);

public class Api(Store s)
{
    private const string App = "/api/services/app/";
    private const string Issuer = "ApiServer";
    private readonly SymmetricSecurityKey _key = new(RandomNumberGenerator.GetBytes(32));
    private readonly JwtSecurityTokenHandler _tokens = new() { MapInboundClaims = false };
    private WebApplication _app;

    public void Map(WebApplication app)
    {
        _app = app;
        app.Use(Guard);

        // Session (anonymous: login, the academy configuration and the OIDC sign-in)
        app.MapPost("/api/MobileAuth/Authenticate", async (HttpContext c) => await Ok(Authenticate(await Body<AuthenticateInput>(c))).ExecuteAsync(c));
        app.MapGet("/api/Configuration/GetMsConf", () => Ok(Configuration()));
        app.MapGet("/api/mobileauth/OpenIdConnect", () => Results.Redirect(
            "mobilnystudent://?id=" + Uri.EscapeDataString(s.Accounts.First(x => x.OidcId != null).OidcId)));
        // The identity provider's end of session (LogoutOidc): the sign-in stand-in keeps no session of its own.
        app.MapGet("/api/mobileauth/EndSession", () => Results.Ok());

        Get<RequestIdDto>("Login/GetCoursesOfStudy", (a, r) => new MsCoursesOfStudyDto
        {
            CourseOfStudies = StudsOf(Person(a, r.Id)).Select(x => new MsCourseOfStudyDto
            {
                Id = x.Id, Department = x.Profile.Department, FieldOfStudy = x.Profile.FieldOfStudy,
                ObtainedTitle = x.Profile.ObtainedTitle, NameOfStudies = x.Profile.NameOfStudies
            }).ToList()
        });
        Get<RequestIdDto>("Login/GetCourseOfStudyDetails", (a, r) => Stud(a, r.Id) is var x ? new MsStudentLoginDetailsDto
        {
            Id = x.Id, StudyDateFrom = x.StudyDateFrom, StudyDateTo = x.StudyDateTo, UnreadAnnouncementCount = Unread(x)
        } : null);
        Get<RequestIdDto>("Login/GetLecturerDetails", (a, r) => Owner(a, MsPersonType.Lecturer, r.Id) is var x
            ? new MsLecturerLoginDetailsDto { Id = x.Id, UnreadAnnouncementCount = Unread(x) } : null);
        Post<ChangePasswordInput>("Profile/ChangePassword", (a, r) =>
        {
            if (a.Password != r.CurrentPassword) throw new ApiError(500, "Obecne hasło jest nieprawidłowe.");
            if (string.IsNullOrWhiteSpace(r.NewPassword)) throw new ApiError(400, "Nowe hasło nie może być puste.");
            a.Password = r.NewPassword;
            return null;
        });

        // Academy
        Get<RequestDto>("MS/GetHelp", (a, r) => s.Configuration.Help);
        // Newest first, as the academy's API lists them (part 005 reverses them).
        Get<RequestDto>("Overall/GetSemesters", (a, r) => new MsSemestersDto { Semesters = s.Semesters.Cast<MsSemesterDto>().Reverse().ToList() });
        Get<RequestIdDto>("BuildingsClassroomsData/GetBuildings", (a, r) => new MsBuildingsDataDto { Buildings = s.Buildings });

        // Dashboard and finances
        Get<RequestIdDto>("Dashboard/GetDashboard", (a, r) => Dashboard(a, Stud(a, r.Id)));
        Get<MsFinancesDataRequestDto>("FinancesData/GetFinancesData", (a, r) => Stud(a, r.Id) is var x ? new MsFinancesDto
        {
            Id = x.Id, ArrearsState = Arrears(x),
            Charges = new() { Charges = new(x.Charges.Where(c => r.ChargeType == null || c.Kind == r.ChargeType).Select(Charge)) }
        } : null);
        // Billing stand-in: answers where the payment would be made; nothing here ever pays the charge.
        Get<StartPaymentInputDto>("BlueMedia/GetStartPaymentAsync", (a, r) =>
        {
            var charge = Find(StudsOf(a).SelectMany(x => x.Charges), x => x.Id == r.ChargeId, "Opłata", r.ChargeId);
            if (charge.CurrentState >= 0) throw new ApiError(500, "Opłata jest już uregulowana.");
            if (r.Price <= 0 || r.Price > -charge.CurrentState) throw new ApiError(400, "Nieprawidłowa kwota płatności.");
            return new PaymentAnswerDto { PaymentUrl = $"https://payments.example/pay?OrderID={charge.Id}&Amount={r.Price.ToString("0.00", CultureInfo.InvariantCulture)}" };
        });

        // Inbox
        Get<RequestIdDto>("AnnouncementsData/GetAnnouncementsList", (a, r) => new MsAnnouncementsListDto
        {
            AnnouncementsItems = new(Owner(a, r.PersonType, r.IdLoggedPersonType).Announcements.OrderByDescending(x => x.Date).Select(Announcement))
        });
        Get<RequestIdDto>("AnnouncementsData/GetAnnouncement", (a, r) =>
            Announcement(Find(Owner(a, r.PersonType, r.IdLoggedPersonType).Announcements, x => x.Id == r.Id, "Ogłoszenie", r.Id)));
        Put<MsAnnouncementReadedUpdateInputDto>("AnnouncementsData/UpdateAnnouncementReaded", (a, r) =>
        {
            var owners = OwnersOf(Person(a, r.PersonId));
            Find(owners.SelectMany(x => x.Announcements), x => x.Id == r.Id, "Ogłoszenie", r.Id).Readed = r.Readed;
            return null;
        });
        Get<RequestIdDto>("AnnouncementsData/GetAttachmentBytes", (a, r) => Find(
            Owner(a, r.PersonType, r.IdLoggedPersonType).Announcements.SelectMany(x => x.Attachments), x => x.Id == r.Id, "Załącznik", r.Id));

        // Profiles, groups and syllabuses
        Get<RequestIdDto>("ProfilePages/GetStudentData", (a, r) => Stud(a, r.Id) is var x ? new MsStudentDataDto
        {
            Id = x.Id, PersonalData = x.Profile,
            Groups = new MsGroupsDto { CollegeSemesters = x.Groups },
            StudentPlans = new MsStudentPlansDto { StudentPlans = x.Plans.Cast<MsStudentPlanDto>().ToList() }
        } : null);
        Get<PlanRequestIdDto>("ProfilePages/GetPlansSemesters", (a, r) =>
            Find(StudsOf(a).SelectMany(x => x.Plans), x => x.Id == r.Id, "Plan studiów", r.Id) is var p
                ? new MsStudyPlanDto { Id = p.Id, PlanSemesters = p.Semesters } : null);
        Get<PlanRequestIdDto>("ProfilePages/GetModule", (a, r) =>
        {
            var semester = Find(StudsOf(a).SelectMany(x => x.Plans).SelectMany(x => x.Semesters),
                x => x.PlanSubjects.Any(y => y.Id == r.Id), "Przedmiot planu", r.Id);
            var subject = semester.PlanSubjects.First(x => x.Id == r.Id);
            return new MsPlanModuleDto
            {
                Id = subject.Id, PlanSubject = subject,
                ModuleForms = semester.PlanSubjects.Where(x => x.SubjectNumber == subject.SubjectNumber).ToList()
            };
        });
        Get<RequestIdDto>("Lecturer/GetLecturerData", (a, r) => Lecturer(r.Id));
        _app.MapGet("/api/UserPhotos/GetPersonPictureAsync", (HttpContext c) => Query<RequestIdDto>(c) is var r ? Ok(new MsPictureDto
        {
            Id = r.IdLoggedPersonType,
            Picture = (r.PersonType == MsPersonType.Lecturer
                ? Find(s.Lecturers, x => x.Id == r.IdLoggedPersonType, "Prowadzący", r.IdLoggedPersonType).Picture
                : Find(s.Accounts, x => x.PersonId == Stud(Caller(c), r.IdLoggedPersonType).PersonId, "Osoba", r.IdLoggedPersonType).Picture) ?? string.Empty
        }) : null);
        Post<MSFindLecturersRequestDto>("Lecturer/FindLecturers", (a, r) =>
        {
            var ids = r.PollingId is int poll ? PollOf(a, poll).Lecturers : s.Lecturers.Select(x => x.Id).ToList();
            return new MsFoundLecturersDto
            {
                Lecturers = s.Lecturers.Where(x => ids.Contains(x.Id)
                        && (string.IsNullOrEmpty(r.Surname) || x.Surname.StartsWith(r.Surname, StringComparison.CurrentCultureIgnoreCase)))
                    .Select(x => new MsFoundLecturerDto
                    {
                        Id = x.Id, Name = x.FirstName, Surname = x.Surname, Degree = x.Degree, Position = x.Position,
                        Picture = r.LoadPictures ? new MsPictureDto { Id = x.Id, Picture = x.Picture ?? string.Empty } : null
                    }).ToList()
            };
        });

        // Class schedules
        Get<MyScheduleRequestDto>("ScheduleData/GetMyClassSchedule", (a, r) => new MsMyClassScheduleDto
        {
            Id = r.Id, DateFrom = r.DateFrom, DateTo = r.DateTo ?? r.DateFrom,
            ClassScheduleGroups = Events(a, r.ScheduleType, r.Id)
                .Where(x => x.Date.Date >= r.DateFrom.Date && x.Date.Date <= (r.DateTo ?? r.DateFrom).Date)
                .OrderBy(x => x.Date).ThenBy(x => x.HourFrom).Cast<MsClassScheduleItemDto>().ToList()
        });
        Get<ScheduleRequestIdDto>("ScheduleData/GetClassScheduleItemDetails", (a, r) => EventDetails(Find(s.Events, x => x.Id == r.Id, "Zajęcia", r.Id)));

        // Subjects
        Get<RequestIdDto>("SubjectsData/GetSubjectsData", (a, r) => Stud(a, r.Id) is var x ? new MsSubjectsSemestersDataDto
        {
            Id = x.Id,
            SubjectsSemesters = new(x.SubjectSemesters.Select(sem =>
            {
                sem.Subjects = new(x.Subjects.Where(y => y.SemesterId == sem.Id).Select(Refresh));
                return sem;
            }))
        } : null);
        Get<SubjectRequestIdDto>("SubjectsData/GetSubjectDetails", (a, r) => SubjectOf(a, r.Id) is var x ? new MsSubjectDetailsDto
        {
            Id = x.Id,
            AboutSubject = new MsAboutSubjectDto
            {
                Id = x.Id, Name = x.Name, Ects = x.Ects, Form = x.Form, PassingForm = x.PassingForm, SubjectLecturer = x.SubjectLecturer,
                DegreeSubjectLecturer = x.DegreeSubjectLecturer, SubjectLecturerPosition = x.SubjectLecturerPosition,
                SubjectsView = x.SubjectsView, SignUpAction = Refresh(x).SignUpAction, HoursNumber = x.HoursNumber,
                Lecturers = x.Lecturers.Select(id => (MsLecturerDataBaseDto)Lecturer(id)).ToList(),
                Grades = x.Grades, PartialGrades = x.PartialGrades
            }
        } : null);
        Get<RequestIdDto>("SubjectsData/GetSubjectsToSignup", (a, r) => SubjectOf(a, r.Id) is var x ? new MsSubjectsSignupDto
        {
            Id = x.Id, Name = x.Name,
            SubjectsSignup = new(x.Offers.Select(o =>
            {
                o.PlacesLimits = $"{o.Taken}/{o.Places}";
                o.SignUpAction = x.SignedUpOffer == o.Id ? SignUpAction.Delete : SignUpAction.Add;
                o.State = x.SignedUpOffer == null && o.Taken < o.Places || x.SignedUpOffer == o.Id ? ItemState.VisibleEnabled : ItemState.VisibleDisabled;
                return (MsSubjectSignupDto)o;
            }))
        } : null);
        Post<MsSubjectSignupInputDto>("SubjectsData/SubjectSignup", (a, r) =>
        {
            var subject = SubjectOf(a, r.StudentSubjectId);
            var offer = Find(subject.Offers, x => x.Id == r.CourseOfGroupId, "Grupa", r.CourseOfGroupId);
            if (subject.SignedUpOffer != null) throw new ApiError(500, "Jesteś już zapisany na ten przedmiot.");
            if (offer.Taken >= offer.Places) throw new ApiError(500, "Brak wolnych miejsc w tej grupie.");
            offer.Taken++;
            subject.SignedUpOffer = offer.Id;
            return new MsSubjectSignupOutputDto { Id = subject.Id, Message = "Zapisano na przedmiot." };
        });
        Post<MsSubjectSignoffInputDto>("SubjectsData/SubjectSignoff", (a, r) =>
        {
            var subject = SubjectOf(a, r.StudentSubjectId);
            if (subject.SignedUpOffer is not int id) throw new ApiError(500, "Nie jesteś zapisany na ten przedmiot.");
            subject.Offers.First(x => x.Id == id).Taken--;
            subject.SignedUpOffer = null;
            return new MsSubjectSignoffOutputDto { Id = subject.Id, Message = "Wypisano z przedmiotu." };
        });

        // Polls
        Get<RequestIdDto>("PollingsData/GetPollingsData", (a, r) => new MsPollingsSemestersDto
        {
            PollingSemesters = Stud(a, r.Id).Polls.GroupBy(x => x.SemesterId).Select(g => Semester(g.Key) is var sem
                ? new MsPollingsSemesterDto { Id = sem.Id, Name = sem.Name, Number = sem.Number, Pollings = g.Cast<MsPollingDataDto>().ToList() }
                : null).ToList()
        });
        Get<RequestIdDto>("PollingsData/GetPollingsDashboard", (a, r) => new MsPollingsDataDto
        {
            Pollings = Stud(a, r.Id).Polls.Where(x => x.Editable).Cast<MsPollingDataDto>().ToList()
        });
        Get<RequestIdDto>("PollingsData/GetPollingDetails", (a, r) => PollOf(a, r.Id) is var p ? Details(p) : null);
        Post<MsSavePersonPollingInputDto>("PollingsData/SavePersonPolling", (a, r) =>
        {
            var output = new MsSavePersonPollingOutputDto();
            var polls = new HashSet<PollEntry>();
            foreach (var input in r.AnswerSets)
            {
                var poll = Find(PollsOf(a), x => x.Details.Answers.Sets.Any(y => y.Id == input.Id), "Zestaw odpowiedzi", input.Id);
                if (!poll.Editable) throw new ApiError(500, "Ankieta została już zamknięta.");
                var set = poll.Details.Answers.Sets.First(x => x.Id == input.Id);
                set.Answers = input.Answers;
                set.LecturerId = input.ChoosedLecturerId is int lecturer and not 0 ? lecturer : set.LecturerId;
                polls.Add(poll);
                output.Sets.Add(new MsAnswerSetOutputDto { Id = set.Id, Name = set.Name, Corretly = true });
            }
            if (r.OperationType == PollingSaveOperationType.SaveAndConfirm)
                foreach (var poll in polls)
                {
                    poll.Editable = false;
                    poll.Details.State = PollingState.Closed;
                }
            return output;
        });
        Post<MsIncreaseViewsCountInputDto>("PollingsData/IncreaseViewsCount", (a, r) =>
        {
            foreach (var id in r.PollingsIds) PollOf(a, id).Views++;
            return new MsIncreaseViewsCountOutputDto();
        });
        Post<MsSavePollingLecturersInputDto>("PollingsData/SavePollingLecturers", (a, r) =>
        {
            var poll = PollOf(a, r.Id);
            if (r.Lecturers.FirstOrDefault(x => !poll.Lecturers.Contains(x)) is var wrong and not 0)
                throw new ApiError(500, $"Prowadzący {wrong} nie prowadzi zajęć ocenianych w tej ankiecie.");
            var sets = poll.Details.Answers.Sets;
            foreach (var set in sets.Where(x => x.LecturerId is int id && !r.Lecturers.Contains(id)).ToList()) sets.Remove(set);
            foreach (var id in r.Lecturers.Where(id => sets.All(x => x.LecturerId != id)))
                sets.Add(new MsAnswerSetDto
                {
                    Id = s.Studs.SelectMany(x => x.Polls).SelectMany(x => x.Details.Answers.Sets).Max(x => x.Id) + 1,
                    Name = Lecturer(id).FullName, LecturerId = id, PictureVisible = true,
                    Picture = new MsPictureDto { Picture = s.Lecturers.First(x => x.Id == id).Picture ?? string.Empty }
                });
            return new MsSavePollingLecturersOutputDto
            {
                Id = poll.Id, LecturerAndSet = sets.Where(x => x.LecturerId != null).ToDictionary(x => x.LecturerId.Value, x => x.Id)
            };
        });

        // Scholarships
        Get<RequestIdDto>("SchoolarshipData/GetSchoolarshipsSemestersData", (a, r) => new MsSchoolarshipsSemestersDto
        {
            SchoolarshipSemesters = Stud(a, r.Id).Scholarships.GroupBy(x => x.SemesterId).Select(g => Semester(g.Key) is var sem
                ? new MsSchoolarshipSemesterDto
                {
                    Id = sem.Id, Name = sem.Name, Number = sem.Number,
                    Schoolarships = g.Select(x => Granted(x) is var granted ? new MsSchoolarshipInSemesterDto
                    {
                        Id = x.Id, Date = x.ApplicationDate, Number = x.Number, Name = x.Name, State = x.ApplicationStatusString,
                        SchoolarshipGranted = granted, TypeColor = granted ? MsColorType.Green : MsColorType.Gray
                    } : null).ToList()
                } : null).ToList()
        });
        Get<RequestIdDto>("SchoolarshipData/GetScholarshipDetailsAsync", (a, r) => As<MsScholarshipDetailsDto>(ScholarshipOf(a, r.Id)));
        Post<RequestIdDto>("SchoolarshipData/AcceptScholarshipRulingRulesAsync", (a, r) =>
        {
            var ruling = RulingOf(ScholarshipOf(a, r.Id), r);
            ruling.AcceptedRules = true;
            ruling.AcceptedRulesDate ??= DateTime.Now;
            return null;
        });
        Get<RequestIdDto>("SchoolarshipData/GetScholarshipRulingAsync", (a, r) =>
            ScholarshipOf(a, r.Id) is var x && RulingOf(x, r) != null ? x.RulingFile : null);

        // ID cards: the activation code is sent encrypted with part 001's AES helper
        Get<RequestIdDto>("IdCard/GetAsync", (a, r) => Stud(a, r.Id).IdCard is var card ? new MsIdCardDto
        {
            Id = r.Id, IdCard = card?.IdCard,
            MLegitymacja = card?.MLegitymacja is { } m ? new MsMLegitymacjaDto(m.Id, m.Status, m.QrCode,
                TaldanoAESCryptoUtils.AES128EncryptPassword(m.ActivationCode)) { CanOrder = CanOrder(card) } : null
        } : null);
        Post<RequestIdDto>("IdCard/OrderAsync", (a, r) =>
        {
            var stud = Stud(a, r.Id);
            if (!CanOrder(stud.IdCard)) return false;
            var id = s.Studs.Max(x => x.IdCard?.MLegitymacja?.Id ?? 0) + 1;
            var code = RandomNumberGenerator.GetInt32(100_000_000).ToString("D8");
            stud.IdCard.MLegitymacja = new MsMLegitymacjaDto(id, MLegStatusUzytk.New, $"MLEG|{stud.Profile.AlbumNumber}|{id}", code);
            return true;
        });
        Post<RequestIdDto>("MLegitymacja/RevokeStudentCard", (a, r) =>
        {
            var m = Find(StudsOf(a).Select(x => x.IdCard?.MLegitymacja), x => x?.Id == r.Id, "Legitymacja", r.Id);
            if (m.Status == MLegStatusUzytk.Revoked) return new RevokeResult(false, "Legitymacja została już unieważniona.");
            m.Status = MLegStatusUzytk.Revoked;
            return new RevokeResult(true, "Legitymacja została unieważniona.");
        });

        // Dormitories
        Get<MsDormitoryApplicationsRequestDto>("DormitoriesData/GetApplications", (a, r) => new MsDormitoryApplicationsDto
        {
            Applications = (r.Id == 0 ? StudsOf(a) : [Stud(a, r.Id)]).SelectMany(x => x.Dormitory)
                .Where(x => Position(x.SemesterFromId) <= Position(r.SemesterTo) && Position(x.SemesterToId) >= Position(r.SemesterFrom))
                .Select(x =>
                {
                    x.SemesterFrom = Semester(x.SemesterFromId).Name;
                    x.SemesterTo = Semester(x.SemesterToId).Name;
                    return (MsDormitoryApplicationDto)x;
                }).ToList()
        });
    }

    // ---- the envelope, the token check and the binding of requests ----

    private async Task Guard(HttpContext c, RequestDelegate next)
    {
        try
        {
            if (c.Request.Path.StartsWithSegments("/api/services/app") || c.Request.Path.StartsWithSegments("/api/UserPhotos"))
            {
                var header = c.Request.Headers.Authorization.ToString();
                c.Items[typeof(Account)] = header.StartsWith("Bearer ") ? Validate(header["Bearer ".Length..]) : null;
                if (c.Items[typeof(Account)] == null) throw new ApiError(401, "Current user did not login to the application!");
            }
            await next(c);
        }
        catch (Exception e) when (!c.Response.HasStarted)
        {
            var status = e is ApiError error ? error.Status : e is JsonException ? 400 : 500;
            c.Response.StatusCode = status;
            await c.Response.WriteAsJsonAsync(new Envelope<object>
            {
                Error = new ErrorInfo { Message = e.Message }, UnAuthorizedRequest = status == 401
            }, Program.Json);
        }
    }

    private static IResult Ok<T>(T result) => Results.Json(new Envelope<T> { Result = result, Success = true }, Program.Json);

    private static Account Caller(HttpContext c) => (Account)c.Items[typeof(Account)];

    private void Get<T>(string method, Func<Account, T, object> handle) where T : new() =>
        _app.MapGet(App + method, (HttpContext c) => Ok(Locked(() => handle(Caller(c), Query<T>(c)))));

    private void Post<T>(string method, Func<Account, T, object> handle) =>
        _app.MapPost(App + method, async (HttpContext c) => await Ok(Locked(handle, Caller(c), await Body<T>(c))).ExecuteAsync(c));

    private void Put<T>(string method, Func<Account, T, object> handle) =>
        _app.MapPut(App + method, async (HttpContext c) => await Ok(Locked(handle, Caller(c), await Body<T>(c))).ExecuteAsync(c));

    private object Locked<T>(Func<Account, T, object> handle, Account a, T input) => Locked(() => handle(a, input));

    private object Locked(Func<object> handle)
    {
        lock (s) return handle();
    }

    private static async Task<T> Body<T>(HttpContext c) =>
        await c.Request.ReadFromJsonAsync<T>(Program.Json) ?? throw new ApiError(400, "Brak danych żądania.");

    /// <summary>ABP binds a Get method's DTO from the query: enums by name or number, dates invariant.</summary>
    private static T Query<T>(HttpContext c) where T : new()
    {
        var dto = new T();
        // Only the DTO's own top-level properties bind, each from the query key of the same name.
        // A list or nested-object property given in the query fails conversion and answers 400,
        // whereas ASP.NET Core's model binding fills such properties from the query as well.
        foreach (var p in typeof(T).GetProperties().Where(x => x.CanWrite))
        {
            if (!c.Request.Query.TryGetValue(p.Name, out var value) || string.IsNullOrEmpty(value)) continue;
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            try
            {
                p.SetValue(dto, type.IsEnum ? Enum.Parse(type, value, true)
                    : type == typeof(DateTime) ? DateTime.Parse(value, CultureInfo.InvariantCulture)
                    : Convert.ChangeType(value.ToString(), type, CultureInfo.InvariantCulture));
            }
            catch (Exception e) when (e is FormatException or ArgumentException or InvalidCastException or OverflowException)
            {
                throw new ApiError(400, $"Nieprawidłowa wartość parametru {p.Name}.");
            }
        }
        return dto;
    }

    // ---- session ----

    public class AuthenticateInput
    {
        public string Login { get; set; }
        public string Password { get; set; }
    }

    private object Authenticate(AuthenticateInput input)
    {
        Account a;
        lock (s)
            a = s.Accounts.FirstOrDefault(x => x.Login != null && string.Equals(x.Login, input.Login, StringComparison.OrdinalIgnoreCase) && x.Password == input.Password)
                // Sign-in stand-in: the OIDC user's id logs in with the external authentication key.
                ?? s.Accounts.FirstOrDefault(x => x.OidcId != null && x.OidcId == input.Login
                    && input.Password == ConstantShared.GetExternalAuthenticationKey());
        if (a == null) throw new ApiError(500, "Nieprawidłowa nazwa użytkownika lub hasło.");
        var studs = StudsOf(a).ToList();
        return new
        {
            AccessToken = _tokens.WriteToken(new JwtSecurityToken(Issuer, Issuer, [new Claim("sub", a.UserId.ToString())],
                expires: DateTime.UtcNow.AddHours(1), signingCredentials: new SigningCredentials(_key, SecurityAlgorithms.HmacSha256))),
            ShouldResetPassword = false,
            RequiresTwoFactorVerification = false,
            a.UserId,
            a.PersonId,
            a.PersonType,
            IdLoggedPersonType = a.PersonType == MsPersonType.Lecturer ? a.LecturerId : studs.Count == 1 ? studs[0].Id : (int?)null,
            PersonPicture = a.Picture,
            a.FirstName,
            a.Surname
        };
    }

    private Account Validate(string token)
    {
        try
        {
            var principal = _tokens.ValidateToken(token, new TokenValidationParameters
            {
                ValidIssuer = Issuer, ValidAudience = Issuer, IssuerSigningKey = _key
            }, out _);
            lock (s) return s.Accounts.FirstOrDefault(x => x.UserId.ToString() == principal.FindFirst("sub")?.Value);
        }
        catch (Exception e) when (e is SecurityTokenException or ArgumentException)
        {
            return null;
        }
    }

    /// <summary>The academy configuration; the licence stand-in: HasLicense is always false.</summary>
    private MsConfigurationDto Configuration()
    {
        lock (s)
        {
            s.Configuration.HasLicense = false;
            return s.Configuration;
        }
    }

    // ---- lookups: each answers only from the caller's own data ----

    private static T Find<T>(IEnumerable<T> items, Func<T, bool> match, string what, int id) =>
        items.FirstOrDefault(match) ?? throw new ApiError(404, $"{what} o identyfikatorze {id} nie istnieje.");

    private Account Person(Account a, int personId) =>
        personId == 0 || personId == a.PersonId ? a : throw new ApiError(404, $"Osoba o identyfikatorze {personId} nie istnieje.");

    private IEnumerable<Stud> StudsOf(Account a) => s.Studs.Where(x => x.PersonId == a.PersonId);

    private IEnumerable<Owner> OwnersOf(Account a) => StudsOf(a).Concat<Owner>(s.Lecturers.Where(x => x.PersonId == a.PersonId));

    private Stud Stud(Account a, int id) => Find(StudsOf(a), x => x.Id == id, "Tok studiów", id);

    private Owner Owner(Account a, MsPersonType type, int id) => type == MsPersonType.Lecturer
        ? Find(s.Lecturers.Where(x => x.PersonId == a.PersonId), x => x.Id == id, "Prowadzący", id)
        : Stud(a, id);

    private SubjectEntry SubjectOf(Account a, int id) => Find(StudsOf(a).SelectMany(x => x.Subjects), x => x.Id == id, "Przedmiot", id);

    private IEnumerable<PollEntry> PollsOf(Account a) => StudsOf(a).SelectMany(x => x.Polls);

    private PollEntry PollOf(Account a, int id) => Find(PollsOf(a), x => x.Id == id, "Ankieta", id);

    private ScholarshipEntry ScholarshipOf(Account a, int id) => Find(StudsOf(a).SelectMany(x => x.Scholarships), x => x.Id == id, "Stypendium", id);

    private MsSemesterDataDto Semester(int id) => Find(s.Semesters, x => x.Id == id, "Semestr", id);

    private int Position(int semesterId) => s.Semesters.IndexOf(Semester(semesterId));

    private static int Unread(Owner o) => o.Announcements.Count(x => !x.Readed);

    private MsLecturerDataDto Lecturer(int id) => Find(s.Lecturers, x => x.Id == id, "Prowadzący", id) is var x ? new MsLecturerDataDto
    {
        Id = x.Id, Name = x.FirstName + " " + x.Surname, Degree = x.Degree, Position = x.Position, Department = x.Department,
        Email = x.Email, Phone = x.Phone, Consultations = x.Consultations
    } : null;

    // ---- answers built from the data ----

    private static MsAnnouncementDto Announcement(MsAnnouncementDto x) => new()
    {
        Id = x.Id, Name = x.Name, Subject = x.Subject, Text = x.Text, Readed = x.Readed, Date = x.Date, Direction = x.Direction,
        Priority = x.Priority, IsAttachment = x.Attachments.Count > 0,
        Attachments = x.Attachments.Select(y => new MsAnnouncementAttachmentDto { Id = y.Id, Name = y.Name }).ToList()
    };

    /// <summary>A copy of an entry as the API's DTO alone, without the store's own members.</summary>
    private static T As<T>(T x) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(x, Program.Json), Program.Json);

    private static string Money(decimal amount, string currency) => amount.ToString("0.00", CultureInfo.InvariantCulture) + " " + currency;

    /// <summary>A charge's state follows its balance and payment term (part 003's rule); only the overdue ones are arrears.</summary>
    private static MsChargeDto Charge(ChargeEntry c)
    {
        c.Type = ConstantFunc.GetStateOfChargeState(c.CurrentState, c.PaymentTerm);
        (c.Status, c.ColorStatus) = c.Type switch
        {
            ChargeState.Unpaid => ("Zaległa", MsColorType.Red),
            ChargeState.ToPaid => ("Do zapłaty", MsColorType.Orange),
            ChargeState.Overpaid => ("Nadpłata", MsColorType.Blue),
            _ => ("Opłacona", MsColorType.Green)
        };
        c.Expired = Money(c.Type == ChargeState.Unpaid ? -c.CurrentState : 0, c.CurrencyCode);
        c.PayOnlineAvailable = c.CurrentState < 0;
        return c;
    }

    private static MsArrearsStateDto Arrears(Stud x)
    {
        var overdue = x.Charges.Select(Charge).Where(c => c.Type == ChargeState.Unpaid).ToList();
        var balance = x.Charges.Sum(c => c.CurrentState);
        var currency = x.Charges.FirstOrDefault()?.CurrencyCode ?? "PLN";
        return new MsArrearsStateDto
        {
            Id = x.Id, AccountNumber = x.AccountNumber,
            Summary = new MsArrearDto { Amount = Money(balance, currency), AmountColor = balance < 0 ? MsColorType.Red : MsColorType.Green },
            Arrears = overdue.Select(c => new MsArrearDto { Id = c.Id, Amount = Money(-c.CurrentState, c.CurrencyCode), AmountColor = MsColorType.Red }).ToList()
        };
    }

    private MsDashboardDto Dashboard(Account a, Stud x)
    {
        var arrears = Arrears(x);
        return new MsDashboardDto
        {
            Id = x.Id,
            ArrearsState = arrears,
            ArrearsIsCloseToLimit = arrears.Arrears.Count > 0,
            ArrearsAffectedStuds = StudsOf(a).ToDictionary(y => y.Id, y => Arrears(y).Arrears.Count > 0),
            CourseOfStudy = x.Summary,
            Schoolarship = new MsSchoolarshipForDashboardDto
            {
                Payments = x.Scholarships.SelectMany(y => y.Payments?.Payments ?? []).OrderByDescending(y => y.Date).Take(3).ToList()
            },
            PollingsData = new MsPollingsDataDto { Pollings = x.Polls.Where(y => y.Editable).Cast<MsPollingDataDto>().ToList() },
            ClassScheduleGroups = s.Events.Where(y => y.Studs.Contains(x.Id) && y.Date.Date == DateTime.Today).OrderBy(y => y.HourFrom).Cast<MsClassScheduleItemDto>().ToList()
        };
    }

    private IEnumerable<EventEntry> Events(Account a, MsScheduleType type, int id) => type switch
    {
        MsScheduleType.Student => Stud(a, id) is var stud ? s.Events.Where(x => x.Studs.Contains(stud.Id)) : null,
        MsScheduleType.GroupsForStudent => Stud(a, id).Groups.SelectMany(x => x.Groups).Select(x => x.Id).ToList() is var groups
            ? s.Events.Where(x => groups.Contains(x.GroupId)) : null,
        MsScheduleType.Lecturer => s.Events.Where(x => x.IdLecturer == id),
        MsScheduleType.Group => s.Events.Where(x => x.GroupId == id),
        MsScheduleType.LectureRoom => s.Events.Where(x => x.ClassroomId == id),
        MsScheduleType.Subject => s.Events.Where(x => x.SubjectId == id),
        _ => throw new ApiError(400, $"Nieobsługiwany rodzaj planu: {type}.")
    };

    private MsClassScheduleItemDetailsDto EventDetails(EventEntry e)
    {
        var details = JsonSerializer.Deserialize<MsClassScheduleItemDetailsDto>(JsonSerializer.Serialize<MsClassScheduleItemDto>(e, Program.Json), Program.Json);
        var building = s.Buildings.FirstOrDefault(b => b.Classrooms.Any(r => r.Id == e.ClassroomId));
        details.Address = building == null ? null : $"{building.Streat}, {building.PostCode} {building.City}";
        details.PassingForm = e.PassingForm;
        if (s.Lecturers.FirstOrDefault(l => l.Id == e.IdLecturer) is { } lecturer)
            details.ClassScheduleLecturer.Add(new MsClassScheduleLecturerDto { Id = lecturer.Id, Name = lecturer.FirstName + " " + lecturer.Surname, Degree = lecturer.Degree, Position = lecturer.Position });
        return details;
    }

    private static SubjectEntry Refresh(SubjectEntry x)
    {
        x.SignUpAction = x.Offers.Count == 0 ? null : x.SignedUpOffer == null ? SignUpAction.Add : SignUpAction.Delete;
        return x;
    }

    private static MsPollingDetailsDto Details(PollEntry p)
    {
        p.Details.Id = p.Id;
        p.Details.Name = p.Name;
        return p.Details;
    }

    private static bool Granted(ScholarshipEntry x) => x.Rulings.Any(r => r.Status == Ruling.RulingStatus.Positive);

    /// <summary>The ruling named by one of the request's ids, else the scholarship's first.</summary>
    private static Ruling RulingOf(ScholarshipEntry x, RequestIdDto r) =>
        x.Rulings.FirstOrDefault(y => y.Id == r.IdLoggedPersonType) ?? x.Rulings.FirstOrDefault()
        ?? throw new ApiError(404, $"Stypendium {x.Id} nie ma decyzji.");

    private static bool CanOrder(MsIdCardDto card) =>
        card?.IdCard?.Active == true && (card.MLegitymacja == null || card.MLegitymacja.Status == MLegStatusUzytk.Revoked);
}
