/*
 * Exercises each ApiPa service end to end against an in-process API server. Every test calls
 * StartAsync, which starts the server on a loopback port and builds a fresh provider from AddApiPa
 * pointed at it. Unless login is null, StartAsync also selects the first academy and logs in,
 * leaving the result in User. Services are resolved with Get<T>, and the asserted ids, counts and
 * texts all come from the server's data. Because each test owns its own server and provider,
 * state-changing tests such as signing up, ordering a card or saving a poll never see each other's
 * changes. Those tests read the change back through a second service call.
 */
using System.Net;
using System.Text;
using CalvoTro.coreTest.MS.Pollings.Dto;
using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Core.Services.Academies;
using MobilnyStudent.Core.Services.ClassSchedules;
using MobilnyStudent.Core.Services.Dashboard;
using MobilnyStudent.Core.Services.Help;
using MobilnyStudent.Core.Services.Inbox;
using MobilnyStudent.Core.Services.Polls;
using MobilnyStudent.Core.Services.Session;
using MobilnyStudent.Core.Services.Students.Courses;
using MobilnyStudent.Core.Services.Students.Dormitories;
using MobilnyStudent.Core.Services.Students.Finances;
using MobilnyStudent.Core.Services.Students.Groups;
using MobilnyStudent.Core.Services.Students.IdCards;
using MobilnyStudent.Core.Services.Students.Scholarships;
using MobilnyStudent.Core.Services.Students.Subjects;
using MobilnyStudent.Core.Services.Students.Syllabuses;
using LecturerProfiles = MobilnyStudent.Core.Services.Lecturers.Profiles.IProfilesService;
using StudentProfiles = MobilnyStudent.Core.Services.Students.Profiles.IProfilesService;
using static MobilnyStudent.Tests.ApiPa.StandIn;
using ChargeType = CalvoTro.coreTest.MS.Const.ChargeType;
using PollingSaveOperationType = CalvoTro.coreTest.MS.Const.PollingSaveOperationType;

namespace MobilnyStudent.Tests.ApiPa;

/// <summary>
/// Each service job of part 005, through its own registration and ApiClient, against the API
/// stand-in and the data file beside it (student Piotr Wiśniewski, stud 2001, unless named).
/// </summary>
public class ApiPaJobTests
{
    /// <summary>
    /// Start of the window the GetSchedule test asks for; DateTo is six days later, so the request
    /// covers seven days counted from this one.
    /// </summary>
    private static readonly DateTime Monday = new(2026, 12, 14);

    // ---- session and academies ----

    [Fact]
    public async Task Login_keeps_the_person_and_the_course_of_study()
    {
        // With default arguments StartAsync logs in as the Student constant, so User holds the
        // record that login returned.
        await using var api = await StartAsync();

        // User.Id is the course of study (StudId, 2001) while PersonId is the person (200); later
        // tests pass one or the other to different services, so both must come back.
        Assert.Equal(StudId, api.User.Id);
        Assert.Equal(200, api.User.PersonId);
        Assert.Equal(PersonType.Student, api.User.PersonType);
        Assert.Equal("Piotr", api.User.FirstName);
    }

    [Fact]
    public async Task SetActiveAcademy_points_the_session_at_the_academys_API()
    {
        // With login: null no academy is active yet, so the test takes the same two steps
        // StartAsync takes when given a login.
        await using var api = await StartAsync(login: null);
        var session = api.Get<ISessionService>();

        await session.SetActiveAcademyAsync(await api.AcademyAsync());

        // The login succeeding with the expected Id is what shows that setting the active academy
        // pointed the session at a working API.
        Assert.Equal(StudId, (await session.LoginAsync(Student, StudentPassword)).Id);
    }

    [Fact]
    public async Task GetUserData_reads_the_course_details()
    {
        await using var api = await StartAsync();

        // GetUserDataAsync takes the User from login and returns it filled with course details
        // such as the unread announcement count and the study start.
        var user = await api.Get<ISessionService>().GetUserDataAsync(api.User);

        Assert.Equal(1, user.UnreadAnnouncementCount);
        Assert.Equal(new DateTime(2025, 10, 1), user.StudyDateFrom);
    }

    [Fact]
    public async Task Logout_drops_the_token_so_calls_are_refused()
    {
        await using var api = await StartAsync();

        // After LogoutAsync the next authenticated call goes out without a usable token.
        await api.Get<ISessionService>().LogoutAsync();

        // The server answers that call with 401, and the client surfaces it as
        // HttpRequestException with StatusCode set.
        var e = await Assert.ThrowsAsync<HttpRequestException>(() => api.Get<IDashboardService>().GetDashboardAsync(StudId, PersonType.Student));
        Assert.Equal(HttpStatusCode.Unauthorized, e.StatusCode);
    }

    [Fact]
    public async Task LogoutOidc_ends_the_session_at_the_identity_provider()
    {
        await using var api = await StartAsync();

        // There is no assertion: the test passes if the end-session call completes. The last two
        // OAuthData arguments are null!, so only the provider name, login and id token are set.
        await api.Get<ISessionService>().LogoutAsync(new OAuthConfiguration { EndSessionEndpoint = "/api/mobileauth/EndSession" },
            new OAuthData("OpenIdConnect", "p.wisniewski@sso.academy.example", "id-token", null!, null!));
    }

    [Fact]
    public async Task RefreshAccessToken_logs_in_again_with_the_kept_credentials()
    {
        await using var api = await StartAsync();

        // The argument is empty; the assertions only check that the returned token is now the
        // token manager's current one and is not yet expired.
        var token = await api.Get<ISessionService>().RefreshAccessToken(string.Empty);

        Assert.Equal(token, api.Get<ITokenManager>().AccessToken);
        Assert.False(api.Get<ITokenManager>().IsTokenExpired(token));
    }

    [Fact]
    public async Task GetAcademies_points_every_academy_at_the_setting()
    {
        // Runs without logging in, since listing academies needs no session.
        await using var api = await StartAsync(login: null);

        // Address and the ApiAddress setting both come from the same server URL in StartAsync, so
        // every listed academy must carry that address.
        Assert.All(await api.Get<IAcademiesService>().GetAcademiesAsync(), x => Assert.Equal(api.Address, x.ApiAddress));
    }

    [Fact]
    public async Task GetAcademyById_finds_the_academy()
    {
        await using var api = await StartAsync(login: null);

        // Academy 99 is found by id without a session.
        Assert.Equal("Demo Vendor", (await api.Get<IAcademiesService>().GetAcademyByIdAsync(99)).Name);
    }

    [Fact]
    public async Task GetAcademyConfiguration_reads_the_academy_and_no_licence()
    {
        await using var api = await StartAsync(login: null);

        // Reads the configuration of the first academy, the one StartAsync would select when
        // logging in.
        var configuration = await api.Get<IAcademiesService>().GetAcademyConfigurationAsync(await api.AcademyAsync());

        // No licence and OIDC off for this academy, so the logins in this class go by password.
        Assert.False(configuration.HasLicense);
        Assert.Equal("ACADEMY01", configuration.Login.InstitutionCode);
        Assert.False(configuration.Login.OidcEnabled);
        Assert.Equal(ScheduleType.GroupsForStudent, configuration.StudentConfiguration.ClassSchedules.DefaultSchedule);
    }

    // ---- dashboard, help, inbox ----

    [Fact]
    public async Task GetDashboard_sums_up_the_students_course()
    {
        await using var api = await StartAsync();

        // The dashboard is keyed by StudId with the student person type.
        var dashboard = await api.Get<IDashboardService>().GetDashboardAsync(StudId, PersonType.Student);

        // A single arrear of 1200 sits beside a balance of -3050; the two are separate figures,
        // and GetSummary reads the same -3050 through IFinancesService.
        Assert.Equal(1200m, Assert.Single(dashboard.Finances.Arrears).Amount.Amount);
        Assert.Equal(-3050m, dashboard.Finances.Balance.Amount);
        Assert.Equal(4.15, dashboard.CourseSummary.AvgGradeTotal);
        Assert.Single(dashboard.Surveys.Surveys);
    }

    [Fact]
    public async Task GetHelp_reads_contact_and_faq()
    {
        await using var api = await StartAsync();

        // Contact is checked with Contains because it holds more text than the address alone.
        var help = await api.Get<IHelpService>().GetHelpAsync();

        Assert.Contains("dziekanat@academy.example", help.Contact);
        Assert.Equal(2, help.FAQItems.Count());
    }

    [Fact]
    public async Task GetHelpVideos_lists_the_videos()
    {
        // Help videos need no login.
        await using var api = await StartAsync(login: null);

        Assert.Equal(9, (await api.Get<IHelpService>().GetHelpVideosAsync()).Count());
    }

    [Fact]
    public async Task GetMessages_lists_the_newest_first()
    {
        await using var api = await StartAsync();

        // Ids 1701 then 1702 is the newest-first order; 1701 starts unread, which GetMessageById
        // depends on.
        var messages = (await api.Get<IInboxService>().GetMessagesAsync(PersonType.Student, StudId)).ToList();

        Assert.Equal([1701, 1702], messages.Select(x => x.Id));
        Assert.False(messages[0].IsRead);
        Assert.Equal("harmonogram_sesji.pdf", Assert.Single(messages[0].Attachments).Name);
    }

    [Fact]
    public async Task GetMessageById_marks_the_message_read()
    {
        await using var api = await StartAsync();
        var inbox = api.Get<IInboxService>();

        // The arguments are the message id, person type, PersonId 200 and StudId. Opening 1701 is
        // expected to mark it read.
        Assert.Equal("Zmiana terminu sesji", (await inbox.GetMessageByIdAsync(1701, PersonType.Student, 200, StudId)).Subject);

        // Every message must now report IsRead. Since 1701 was the unread one in GetMessages, this
        // shows that opening it marked it read.
        Assert.All(await inbox.GetMessagesAsync(PersonType.Student, StudId), x => Assert.True(x.IsRead));
    }

    [Fact]
    public async Task GetAttachmentById_reads_the_file()
    {
        await using var api = await StartAsync();

        // Attachment 1801 is fetched for the student by its own id.
        var attachment = await api.Get<IInboxService>().GetAttachmentByIdAsync(1801, PersonType.Student, StudId);

        // Only the first bytes are checked: read as ASCII they must be the PDF signature.
        Assert.StartsWith("%PDF", Encoding.ASCII.GetString(attachment.Content));
    }

    // ---- profiles ----

    [Fact]
    public async Task Student_GetProfile_reads_the_course_of_study()
    {
        await using var api = await StartAsync();

        // The profile is keyed by StudId, the course of study, not by PersonId.
        var profile = await api.Get<StudentProfiles>().GetProfileAsync(StudId);

        Assert.Equal("Piotr Wiśniewski", profile.FullName);
        Assert.Equal("20451", profile.AlbumNumber);
    }

    [Fact]
    public async Task Student_ChangePassword_with_a_wrong_current_password_reaches_the_caller_as_the_servers_message()
    {
        await using var api = await StartAsync();

        // The server refuses the wrong current password.
        var e = await Assert.ThrowsAsync<HttpRequestException>(() => api.Get<StudentProfiles>().ChangePasswordAsync("wrong", "Nowe1!"));

        // The exception's Message is compared exactly, so the client must carry the server's own
        // text rather than a generic status message.
        Assert.Equal("Obecne hasło jest nieprawidłowe.", e.Message);
    }

    [Fact]
    public async Task Lecturer_GetProfile_reads_the_lecturer_and_photo()
    {
        // Logs in as a lecturer instead of the default student; 31 is that lecturer's id, the same
        // id the polls name as a lecturer.
        await using var api = await StartAsync("mkowalczyk", "Lecturer1!");

        var profile = await api.Get<LecturerProfiles>().GetProfileAsync(31);

        Assert.Equal("m.kowalczyk@academy.example", profile.Email);
        // The null-forgiving operator only quiets nullability; NotEmpty then requires photo data
        // to be present.
        Assert.NotEmpty(profile.Image!);
    }

    [Fact]
    public async Task Lecturer_ChangePassword_makes_the_old_password_fail()
    {
        await using var api = await StartAsync("mkowalczyk", "Lecturer1!");
        var session = api.Get<ISessionService>();

        // Changes the lecturer's password from the one used at login.
        await api.Get<LecturerProfiles>().ChangePasswordAsync("Lecturer1!", "Nowe-haslo1");

        // A token is still returned after the change, so the session can go on getting tokens.
        Assert.NotEmpty(await session.RefreshAccessToken(string.Empty));
        // A fresh login with the old password must now be refused, and the new password must log
        // in to id 31.
        await Assert.ThrowsAsync<HttpRequestException>(() => session.LoginAsync("mkowalczyk", "Lecturer1!"));
        Assert.Equal(31, (await session.LoginAsync("mkowalczyk", "Nowe-haslo1")).Id);
    }

    // ---- courses, groups, syllabuses ----

    [Fact]
    public async Task GetCourses_lists_both_courses_of_a_student_with_two()
    {
        // This student has two courses.
        await using var api = await StartAsync("anowak", "Student1!");

        // With two courses, login leaves User.Id null rather than picking one; both course ids are
        // then listed.
        Assert.Null(api.User.Id);
        Assert.Equal([1001, 1002], (await api.Get<ICoursesService>().GetCoursesAsync()).Select(x => x.Id));
    }

    [Fact]
    public async Task GetCourseDetails_reads_the_chosen_course()
    {
        await using var api = await StartAsync("anowak", "Student1!");

        // Course 1002 is read by id even though no course was chosen at login; unlike StudId's
        // course, it has no unread announcements.
        var details = await api.Get<ICoursesService>().GetCourseDetailsAsync(1002);

        Assert.Equal(new DateTime(2026, 10, 1), details.StudyDateFrom);
        Assert.Equal(0, details.UnreadAnnouncementCount);
    }

    [Fact]
    public async Task GetGroups_lists_groups_per_semester()
    {
        await using var api = await StartAsync();

        // Groups come grouped by semester, two of them; they are flattened to find INF-2-L3.
        var groups = (await api.Get<IGroupsService>().GetGroupsAsync(StudId, PersonType.Student)).ToList();

        Assert.Equal(2, groups.Count);
        Assert.Contains(groups.SelectMany(x => x.Groups), x => x.Name == "INF-2-L3");
    }

    [Fact]
    public async Task GetSyllabuses_lists_the_study_plans()
    {
        await using var api = await StartAsync();

        // A single plan, 801, which the next test opens.
        Assert.Equal(801, Assert.Single(await api.Get<ISyllabusesService>().GetSyllabusesAsync(StudId, PersonType.Student)).Id);
    }

    [Fact]
    public async Task GetSyllabusById_lists_the_plans_semesters()
    {
        await using var api = await StartAsync();

        // Plan 801 is read as GeneralAcademic, and its subjects are counted across all of its
        // semesters.
        var semesters = await api.Get<ISyllabusesService>().GetSyllabusByIdAsync(801, SyllabusType.GeneralAcademic);

        Assert.Equal(4, semesters.SelectMany(x => x.SubjectsSyllabuses).Count());
    }

    [Fact]
    public async Task GetSubjectSyllabusById_reads_the_module_and_its_forms()
    {
        await using var api = await StartAsync();

        // Module 811 is read under the same syllabus type and has two forms.
        var module = await api.Get<ISyllabusesService>().GetSubjectSyllabusByIdAsync(811, SyllabusType.GeneralAcademic);

        Assert.Equal(2, module.ModuleForms.Count());
    }

    // ---- subjects ----

    [Fact]
    public async Task GetSubjects_lists_the_semesters_subjects()
    {
        await using var api = await StartAsync();

        // Subjects come grouped by semester and are flattened to count three in total.
        var semesters = (await api.Get<ISubjectsService>().GetSubjectsAsync(StudId)).ToList();

        Assert.Equal(3, semesters.SelectMany(x => x.Subjects).Count());
        // Subject 902 is one the student can still add, which the sign-up tests below rely on.
        Assert.Contains(semesters.SelectMany(x => x.Subjects), x => x.Id == 902 && x.SignUpAction == SubjectSignUpAction.Add);
    }

    [Fact]
    public async Task GetSubjectDetails_reads_the_grades()
    {
        await using var api = await StartAsync();

        // The subject type is passed as its int value; subject 901 has exactly one partial grade.
        var details = await api.Get<ISubjectsService>().GetSubjectDetailsAsync(901, (int)SubjectType.List);

        Assert.Equal("4.5", Assert.Single(details.PartialGrades).GradeSymbol);
    }

    [Fact]
    public async Task GetSubjectsToSignUp_lists_the_groups_and_their_places()
    {
        await using var api = await StartAsync();

        // PlaceLimit is a taken/limit string, one per group offered for subject 902.
        var offers = (await api.Get<ISubjectsService>().GetSubjectsToSignUpAsync(902)).ToList();

        // The first group at 14/15 still takes sign-ups; the second at 15/15 is full, hence
        // SignUpEnabled true then false.
        Assert.Equal(["14/15", "15/15"], offers.Select(x => x.PlaceLimit));
        Assert.Equal([true, false], offers.Select(x => x.SignUpEnabled));
    }

    [Fact]
    public async Task SignUpForSubject_takes_a_place()
    {
        await using var api = await StartAsync();
        var subjects = api.Get<ISubjectsService>();

        // Signing up for group 951 moves the first group from 14/15 to 15/15, so 951 is that
        // group.
        await subjects.SignUpForSubjectAsync(902, 951);

        Assert.Equal("15/15", (await subjects.GetSubjectsToSignUpAsync(902)).First().PlaceLimit);
        // Repeating the same sign-up is refused with HttpRequestException.
        await Assert.ThrowsAsync<HttpRequestException>(() => subjects.SignUpForSubjectAsync(902, 951));
    }

    [Fact]
    public async Task SignOutOfSubject_gives_the_place_back()
    {
        await using var api = await StartAsync();
        var subjects = api.Get<ISubjectsService>();
        // Signs up first so that there is a place to give back.
        await subjects.SignUpForSubjectAsync(902, 951);

        // Sign-out takes only the subject id, and the count drops back from 15/15 to 14/15.
        await subjects.SignOutOfSubjectAsync(902);

        Assert.Equal("14/15", (await subjects.GetSubjectsToSignUpAsync(902)).First().PlaceLimit);
    }

    // ---- finances, scholarships, dormitories ----

    [Fact]
    public async Task GetSummary_reads_the_balance_and_the_overdue_charge()
    {
        await using var api = await StartAsync();

        // The same -3050 balance as the dashboard shows; charge 702 is the only overdue payment.
        var summary = await api.Get<IFinancesService>().GetSummaryAsync(StudId);

        Assert.Equal(-3050m, summary.Balance.Amount);
        Assert.Equal(702, Assert.Single(summary.OverduePayments).Id);
    }

    [Fact]
    public async Task GetCharges_filters_by_charge_type()
    {
        await using var api = await StartAsync();

        // The charge type is passed as an int; only charge 704 is a dormitory charge.
        Assert.Equal(704, Assert.Single(await api.Get<IFinancesService>().GetChargesAsync(StudId, (int)ChargeType.Dormitory)).Id);
    }

    [Fact]
    public async Task GetPaymentUri_answers_the_payment_address_and_the_charge_stays_unpaid()
    {
        await using var api = await StartAsync();
        var finances = api.Get<IFinancesService>();

        // The returned URI carries the order id and the amount with two decimals, 1200m becoming
        // 1200.00.
        Assert.Contains("OrderID=702&Amount=1200.00", await finances.GetPaymentUriAsync(702, 1200m));

        // Asking for the URI does not pay the charge: 702 keeps a balance of -1200, the negative
        // of the 1200 arrear.
        Assert.Equal(-1200m, (await finances.GetChargesAsync(StudId)).Single(x => x.Id == 702).Balance);
    }

    [Fact]
    public async Task GetScholarships_lists_them_per_semester()
    {
        await using var api = await StartAsync();

        // Scholarships are flattened across semesters; exactly one exists.
        var scholarship = Assert.Single((await api.Get<IScholarshipsService>().GetScholarshipsAsync(StudId)).SelectMany(x => x.Scholarships));

        Assert.True(scholarship.Granted);
    }

    [Fact]
    public async Task GetScholarshipDetails_reads_ruling_and_payments()
    {
        await using var api = await StartAsync();

        // Scholarship 1101 is read for the student's person type and StudId, with default as the
        // last argument; its ruling starts out not accepted.
        var details = await api.Get<IScholarshipsService>().GetScholarshipDetailsAsync(1101, (int)PersonType.Student, StudId, default);

        Assert.Equal("DEC/STY/12/2026", details.Ruling.Number);
        Assert.False(details.Ruling.AcceptedRules);
    }

    [Fact]
    public async Task AcceptScholarshipRulingRules_keeps_the_acceptance()
    {
        await using var api = await StartAsync();
        var scholarships = api.Get<IScholarshipsService>();

        // Ruling 1201 of scholarship 1101 is accepted for PersonId 200.
        await scholarships.AcceptScholarshipRulingRulesAsync(1101, 1201, 200, default);

        // Reading the details again shows the acceptance was stored.
        Assert.True((await scholarships.GetScholarshipDetailsAsync(1101, (int)PersonType.Student, StudId, default)).Ruling.AcceptedRules);
    }

    [Fact]
    public async Task GetScholarshipRuling_answers_the_ruling_file()
    {
        await using var api = await StartAsync();

        // The ruling arrives as a Base64 string.
        var file = await api.Get<IScholarshipsService>().GetScholarshipRulingAsync(1101, 1201, 200, default);

        // Once decoded, it must begin with the PDF signature.
        Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String(file)));
    }

    [Fact]
    public async Task Dormitory_GetSemesters_lists_the_newest_last()
    {
        await using var api = await StartAsync();

        // Semester ids ascend 1, 2, 3, so the newest comes last.
        Assert.Equal([1, 2, 3], (await api.Get<IDormitoriesService>().GetSemestersAsync(default)).Select(x => x.Id));
    }

    [Fact]
    public async Task GetApplications_filters_by_the_semesters()
    {
        await using var api = await StartAsync();

        // Passing semester 3 for both arguments narrows the list to one application.
        var application = Assert.Single(await api.Get<IDormitoriesService>().GetApplicationsAsync(3, 3));

        Assert.Equal("DS/2026/118", application.Number);
    }

    // ---- ID cards ----

    [Fact]
    public async Task GetCardData_decrypts_the_activation_code()
    {
        await using var api = await StartAsync();

        // The physical card and the mobile card come back together.
        var cards = await api.Get<IIdCardsService>().GetCardDataAsync(StudId);

        Assert.Equal("ELS/2025/20451", cards.PhysicalCard.Number);
        // The activation code is expected as readable digits, so GetCardDataAsync hands it over
        // already decrypted.
        Assert.Equal("48213577", cards.Mlegitymacja.ActivationCode);
        // CanOrder starts true, which the order test depends on.
        Assert.True(cards.Mlegitymacja.CanOrder);
    }

    [Fact]
    public async Task Order_issues_a_new_card_once()
    {
        await using var api = await StartAsync();
        var cards = api.Get<IIdCardsService>();

        // The first order succeeds.
        Assert.True(await cards.OrderAsync(StudId));

        var card = (await cards.GetCardDataAsync(StudId)).Mlegitymacja;
        // The new card gets id 72 and an eight-digit code.
        Assert.Equal(72, card.Id);
        Assert.Matches("^[0-9]{8}$", card.ActivationCode);
        // A second order returns false rather than throwing.
        Assert.False(await cards.OrderAsync(StudId));
    }

    [Fact]
    public async Task Revoke_revokes_the_card_once()
    {
        await using var api = await StartAsync();
        var cards = api.Get<IIdCardsService>();
        // Orders first so that card 72 exists.
        await cards.OrderAsync(StudId);

        // Revoking twice gives true, then false.
        Assert.True(await cards.RevokeAsync(72, StudId));

        Assert.False(await cards.RevokeAsync(72, StudId));
        // After the revocation, ordering is allowed again.
        Assert.True((await cards.GetCardDataAsync(StudId)).Mlegitymacja.CanOrder);
    }

    // ---- polls ----

    [Fact]
    public async Task GetPolls_lists_the_polls_per_semester()
    {
        await using var api = await StartAsync();

        // Polls are grouped by semester.
        var semesters = await api.Get<IPollsService>().GetPollsAsync();

        // The ids are flattened and sorted, so their order across semesters is not asserted.
        Assert.Equal([1501, 1502], semesters.SelectMany(x => x.Polls).Select(x => x.Id).Order());
    }

    [Fact]
    public async Task GetCurrentPolls_lists_the_open_polls()
    {
        await using var api = await StartAsync();

        // Only 1501 is current; 1502 is listed by GetPolls but is not open.
        Assert.Equal(1501, Assert.Single(await api.Get<IPollsService>().GetCurrentPollsAsync()).Id);
    }

    [Fact]
    public async Task GetPollDetails_reads_schema_dictionaries_and_answer_sets()
    {
        await using var api = await StartAsync();

        // The form holds the schema, the answer dictionaries and the answer sets.
        var form = await api.Get<IPollsService>().GetPollDetailsAsync(1501);

        // The schema has one section with two questions.
        Assert.Equal(2, Assert.Single(form.Schema.Sections).Questions.Count());
        // Entry 1 of Dictionaries has three items.
        Assert.Equal(3, form.Dictionaries[1].Count);
        // The form already holds one answer set, for lecturer 31.
        Assert.Equal(31, Assert.Single(form.AnswerSets).LecturerId);
    }

    [Fact]
    public async Task SkipPolls_counts_a_view()
    {
        await using var api = await StartAsync();
        var polls = api.Get<IPollsService>();

        // Skipping poll 1501 leaves it open.
        await polls.SkipPollsAsync([1501]);

        // The skip is counted as a view, read back as Views 1.
        Assert.Equal(1, Assert.Single(await polls.GetCurrentPollsAsync()).Views);
    }

    [Fact]
    public async Task GetPollLecturers_lists_the_lecturers_of_the_poll()
    {
        await using var api = await StartAsync();

        var lecturers = await api.Get<IPollsService>().GetPollLecturersAsync(1501);

        // Surnames are sorted, so the check does not depend on the order the lecturers come in.
        Assert.Equal(["Kowalczyk", "Zieliński"], lecturers.Select(x => x.Surname).Order());
    }

    [Fact]
    public async Task UpdatePollLecturers_adds_an_answer_set_per_lecturer()
    {
        await using var api = await StartAsync();
        var polls = api.Get<IPollsService>();

        // Poll 1501 already had a set for 31.
        await polls.UpdatePollLecturersAsync(1501, [31, 32]);

        // After setting 31 and 32, one set exists per lecturer, in that order, so 31's set is not
        // duplicated.
        Assert.Equal([31, 32], (await polls.GetPollDetailsAsync(1501)).AnswerSets.Select(x => x.LecturerId));
    }

    [Fact]
    public async Task SavePoll_keeps_the_answers_and_confirming_closes_the_poll()
    {
        await using var api = await StartAsync();
        var polls = api.Get<IPollsService>();
        // Answer set 1601 answers field 111 with key 2.
        var set = new MsAnswerSetInputDto { Id = 1601, Answers = [new MsAnswerDto { FieldId = 111, KeyId = 2 }] };

        // Saves the set with the save-and-confirm operation.
        await polls.SavePollAsync(1501, new[] { set }, (int)PollingSaveOperationType.SaveAndConfirm);

        // SaveAndConfirm stores the answer, read back as the only set holding key 2.
        Assert.Equal(2, Assert.Single((await polls.GetPollDetailsAsync(1501)).AnswerSets.Single().Answers).KeyId);
        // SaveAndConfirm also takes 1501 off the current list, leaving it empty.
        Assert.Empty(await polls.GetCurrentPollsAsync());
    }

    // ---- class schedules ----

    [Fact]
    public async Task GetBuildings_lists_buildings_and_classrooms()
    {
        await using var api = await StartAsync();

        // Two buildings come back.
        var buildings = (await api.Get<IClassSchedulesService>().GetBuildingsAsync()).ToList();

        Assert.Equal(2, buildings.Count);
        // The first building lists two classrooms.
        Assert.Equal(2, buildings[0].Classrooms.Count());
    }

    [Fact]
    public async Task GetBuildingById_finds_the_building()
    {
        await using var api = await StartAsync();

        // Building 2 is found by id.
        Assert.Equal("Budynek B", (await api.Get<IClassSchedulesService>().GetBuildingByIdAsync(2)).Name);
    }

    [Fact]
    public async Task GetSchedule_lists_the_students_classes_in_the_dates()
    {
        await using var api = await StartAsync();
        // Asks for the student's own schedule, with StudId as both the schedule id and the person
        // id, over the seven days from Monday.
        var request = new ClassScheduleRequest(StudId, ScheduleType.Student, StudId, PersonType.Student) { DateFrom = Monday, DateTo = Monday.AddDays(6) };

        var events = await api.Get<IClassSchedulesService>().GetScheduleAsync(request);

        // Three events come back, in id order.
        Assert.Equal([1901, 1902, 1903], events.Select(x => x.Id));
    }

    [Fact]
    public async Task GetScheduleDetails_reads_address_and_lecturer()
    {
        await using var api = await StartAsync();

        // Event 1903 from that schedule is read as a student schedule entry.
        var details = await api.Get<IClassSchedulesService>().GetScheduleDetailsAsync(1903, ScheduleType.Student);

        Assert.Equal("ul. Studencka 5, 30-002 Kraków", details.Address);
        // The event has a single lecturer, 32.
        Assert.Equal(32, Assert.Single(details.Lecturers).Id);
    }
}
