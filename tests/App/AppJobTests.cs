/*
 * Drives the whole mobile app end to end, one test per job. Each test starts a fresh app with
 * AppFixture.StartAsync and disposes it through await using. It then works the screen with
 * Phone.Tap, Type, Back and Push, and waits for text with WaitForAsync, SettleAsync or UntilAsync
 * before it asserts. Results are read from the screen text, from the phone's record of opened
 * links and shown messages (Opened, Shown), and from app services fetched with Get, mostly
 * SessionWrapper. Several tests also activate the academy and log in on app.Api to check what the
 * server side kept. All tests share one xUnit collection, so they never run in parallel with each
 * other.
 */
using MobilnyStudent.Core.Services.Session;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.ViewModels.Academies;
using Plugin.Firebase.CloudMessaging;

namespace MobilnyStudent.Tests.App;

/// <summary>
/// One test per job of the app (start, academy and login, course of study, dashboard, inbox, class schedules,
/// subjects, profile), each from the app's start through MauiProgram on the device stand-in against the API
/// stand-in: touches and typing on the screen, assertions on what it shows, what the phone opened or kept, and
/// what the API stand-in kept.
/// </summary>
[Collection(AppCollection.Name)]
public class AppJobTests
{
    [Fact]
    public async Task Start_shows_the_academy_list_keeps_the_look_and_checks_the_licence_again_on_restart()
    {
        await using var app = await AppFixture.StartAsync();
        Assert.Contains(AppFixture.Academy, app.Phone.Screen());
        app.Phone.Tap("Zmień czcionkę");
        app.Phone.Tap("Zmień motyw");
        await app.LoginAsync();
        await app.Phone.WaitForAsync("Czesne - rata 2");

        // After the restart the font and theme toggled earlier must still apply, while the licence
        // message shows again and the session has no user. So the look survives a restart but the
        // login does not.
        await app.RestartAsync("Wybierz uczelnię");

        Assert.Equal(16, app.Phone.App.Resources["FontSizeDefault"]);
        Assert.Equal(AppTheme.Light, app.Phone.App.UserAppTheme);
        // Shown keeps every message the phone displayed, so this checks the history rather than
        // the current screen.
        Assert.Contains(app.Phone.Shown, x => x.Contains("Uczelnia nie posiada licencji"));
        Assert.Null(app.Get<SessionWrapper>().User);
    }

    [Fact]
    public async Task Academy_list_filters_refuses_an_academy_without_licence_and_signs_in_through_oidc()
    {
        await using var app = await AppFixture.StartAsync();
        // The lower-case query still matches "Example Academy 02", so the filter ignores case, and
        // it hides the fixture academy.
        app.Phone.Type("Szukaj uczelni", "academy 02");
        var screen = await app.Phone.SettleAsync();
        Assert.Contains("Example Academy 02", screen);
        Assert.DoesNotContain(AppFixture.Academy, screen);

        // The filter is cleared first so that the fixture academy is listed again and can be
        // tapped.
        app.Phone.Type("Szukaj uczelni", "");
        app.Phone.Tap(AppFixture.Academy);
        // The login page opens and then falls back to the academy list because the licence check
        // fails, so no academy configuration is kept.
        await app.Phone.WaitForAsync("(AcademyLoginPage)");
        await app.Phone.WaitForAsync("Wybierz uczelnię");
        Assert.Contains(app.Phone.Shown, x => x.Contains("Uczelnia nie posiada licencji"));
        Assert.Null(app.Get<SessionWrapper>().AcademyConfiguration);

        await app.BehindLicenceAsync();
        var login = app.Get<AcademyLoginPageModel>();
        // OIDC is switched on directly on the view model, and the command is run without taps.
        login.OidcLoginEnabled = true;
        await login.LoginCommand.ExecuteAsync(null);
        await app.Phone.WaitForAsync("Czesne - rata 2");
        Assert.Equal("Piotr", app.Get<SessionWrapper>().User!.FirstName);
    }

    [Fact]
    public async Task Login_choose_a_course_change_it_from_the_profile_and_log_out()
    {
        await using var app = await AppFixture.StartAsync();
        // This account has two courses of study, so a course picker appears instead of the
        // dashboard.
        await app.LoginAsync(AppFixture.TwoCourses, AppFixture.TwoCoursesPassword);
        await app.Phone.WaitForAsync("Matematyka");

        app.Phone.Tap("Matematyka");
        await app.Phone.WaitForAsync("Pulpit");
        // The session user's Id follows the chosen course: 1002 for Matematyka here and 1001 for
        // Informatyka below.
        Assert.Equal(1002, app.Get<SessionWrapper>().User!.Id);

        await app.OpenAsync("Profil", "21034");
        app.Phone.Tap("Zmień kierunek");
        await app.Phone.WaitForAsync("Informatyka");
        app.Phone.Tap("Informatyka");
        await app.Phone.WaitForAsync("Pulpit");
        Assert.Equal(1001, app.Get<SessionWrapper>().User!.Id);

        app.Phone.OpenFlyout();
        app.Phone.Tap("Wyloguj");
        // Logging out leads back to the academy choice, which raises the licence message again,
        // and clears the session user.
        await AppFixture.UntilAsync(() => app.Phone.Shown.Any(x => x.Contains("Uczelnia nie posiada licencji")));
        Assert.Null(app.Get<SessionWrapper>().User);
    }

    [Fact]
    public async Task Dashboard_gates_offer_payment_of_unpaid_charges_and_skipping_compulsory_polls()
    {
        await using var app = await AppFixture.StartAsync();
        await app.LoginAsync();
        await app.Phone.WaitForAsync("Czesne - rata 2");

        app.Phone.Tap("Zapłać online");
        // Paying opens an external link, so the test waits on Opened for a link carrying the order
        // id rather than on the screen.
        await AppFixture.UntilAsync(() => app.Phone.Opened.Any(x => x.StartsWith("https://payments.example/pay?OrderID=70")));

        // Continuing past the unpaid charge leads to the compulsory poll gate.
        app.Phone.Tap("Kontynuuj");
        await app.Phone.WaitForAsync("Ocena zajęć - semestr zimowy 2026/2027");
        app.Phone.Tap("Ocena zajęć - semestr zimowy 2026/2027");
        await app.Phone.WaitForAsync("Wybierz prowadzących, których chcesz ocenić:");
        // Going back from the poll leaves it unfilled, and that is what brings up the option to
        // fill it in later.
        app.Phone.Back();
        await app.Phone.WaitForAsync("Wypełnij później");
        app.Phone.Tap("Wypełnij później");
        var screen = await app.Phone.WaitForAsync("Podsumowanie studiów");

        Assert.Contains("4.25", screen);
    }

    [Fact]
    public async Task Inbox_badge_counts_inbox_pushes_and_a_message_opens_read_with_its_attachment()
    {
        await using var app = await AppFixture.StartAsync();
        var session = app.Get<SessionWrapper>();
        // A topic left on the phone by an earlier session is dropped at login.
        await CrossFirebaseCloudMessaging.Device.SubscribeToTopicAsync("ACADEMY01_999");
        session.LastFirebaseTopic = "ACADEMY01_999";
        await app.DashboardAsync();
        // Login subscribes to the topic of the new session, and the test waits until the session
        // records it.
        await AppFixture.UntilAsync(() => session.LastFirebaseTopic == "ACADEMY01_502");
        // The stale topic planted above must have been unsubscribed from the device.
        Assert.DoesNotContain("ACADEMY01_999", CrossFirebaseCloudMessaging.Device.Topics);
        app.Phone.Push(session.LastFirebaseTopic!, "Grades", "Nowa ocena");
        app.Phone.Push(session.LastFirebaseTopic!, "Announcements", "Nowa wiadomość");
        app.Phone.OpenFlyout();
        await app.Phone.WaitForAsync("(Wiadomości 2)");
        app.Phone.Tap("Wiadomości");
        await app.Phone.WaitForAsync("Zmiana terminu sesji");

        app.Phone.Tap("Zmiana terminu sesji");
        await app.Phone.WaitForAsync("Sesja zimowa rozpocznie się 25 stycznia 2027");
        app.Phone.Tap("harmonogram_sesji.pdf");
        // The download is confirmed only by a shown message, so the test polls Shown before it
        // checks the file.
        await AppFixture.UntilAsync(() => app.Phone.Shown.Contains("Plik został pobrany."));

        // The attachment lands under the app folder in data/Download.
        Assert.True(File.Exists(Path.Combine(app.Folder, "data", "Download", "harmonogram_sesji.pdf")));
        // The API session needs an active academy before it can log in. An unread count of 0 there
        // shows that opening the message marked it read on the server.
        await app.Api.Get<ISessionService>().SetActiveAcademyAsync(await app.Api.AcademyAsync());
        var other = await app.Api.Get<ISessionService>().LoginAsync(AppFixture.Student, AppFixture.Password);
        Assert.Equal(0, other.UnreadAnnouncementCount);
    }

    [Fact]
    public async Task Class_schedule_shows_a_days_classes_their_details_lecturer_and_buildings()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Plan zajęć", "Mój plan");
        app.Phone.Tap("Mój plan");
        // The calendar is stepped month by month: forward if today is before the target month,
        // otherwise back, settling after each tap until the wanted heading shows.
        var screen = await app.Phone.WaitForAsync("[16]");
        // The calendar opens on today's month; the data's classes are in December 2026 and January 2027.
        for (; !screen.Contains("December 2026"); screen = await app.Phone.SettleAsync())
        {
            app.Phone.Tap(DateTime.Today < new DateTime(2026, 12, 1) ? ">" : "<");
        }
        await app.Phone.SettleAsync();

        app.Phone.Tap("16");
        await app.Phone.WaitForAsync("A / A204");
        // Every day with classes is marked as the chosen one is; a day without classes is not.
        var days = AppServicesAndSettingsJobTests.Find<Button>(app);
        var marked = days.Single(x => x.Text == "16").BackgroundColor;
        Assert.Equal(marked, days.Single(x => x.Text == "14").BackgroundColor);
        Assert.NotEqual(marked, days.Single(x => x.Text == "15").BackgroundColor);
        app.Phone.Tap(">");
        await app.Phone.WaitForAsync("January 2027");
        await app.Phone.SettleAsync();
        app.Phone.Tap("11");
        await app.Phone.WaitForAsync("A / A101");
        app.Phone.Tap("Algorytmy i struktury danych");
        await app.Phone.WaitForAsync("11/01/2027");
        // TapLine picks the line with the lecturer's name out of the screen text and taps it,
        // which opens the lecturer's consultation hours.
        app.TapLine(await app.Phone.WaitForAsync("Maria Kowalczyk"), "Maria Kowalczyk");
        await app.Phone.WaitForAsync("wtorek 12:00-13:30, A 310");

        await app.OpenAsync("Budynki", "Budynek B");
        app.Phone.Tap("Budynek B");
        await app.Phone.WaitForAsync("Laboratorium 12");
        app.Phone.Tap("Pokaż na mapie");
        // The map opens as an external link, so any entry in Opened is enough.
        await AppFixture.UntilAsync(() => app.Phone.Opened.Count > 0);
    }

    [Fact]
    public async Task Subjects_show_details_and_sign_up_for_a_group_and_out_again()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Przedmioty", "Uczenie maszynowe (obieralny)");

        app.Phone.Tap("Zapisz się");
        await app.Phone.WaitForAsync("Uczenie maszynowe - grupa 1");
        app.Phone.Tap("Zapisz się");
        await app.Phone.WaitForAsync("Wypisz się");

        // Answers is a queue of replies to confirmation dialogs. "Nie" cancels, so the sign-up
        // stays, and only the question shows up in Shown.
        app.Phone.Answers.Enqueue("Nie");
        app.Phone.Tap("Wypisz się");
        await app.Phone.SettleAsync();
        Assert.Contains(app.Phone.Shown, x => x.Contains("Czy na pewno chcesz wypisać się z przedmiotu?"));
        // "Tak" confirms, so the button turns back to sign-up.
        app.Phone.Answers.Enqueue("Tak");
        app.Phone.Tap("Wypisz się");
        await app.Phone.WaitForAsync("Zapisz się");

        app.Phone.Tap("Algorytmy i struktury danych");
        var screen = await app.Phone.WaitForAsync("Kolokwium 1");
        Assert.Contains("dr hab. Maria Kowalczyk prof. uczelni", screen);
        // The lecturer's title must appear once in full and not be repeated.
        Assert.DoesNotContain("dr hab. dr hab.", screen);
    }

    [Fact]
    public async Task Profile_groups_syllabuses_and_a_password_change()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Grupy", "INF-2-L3");
        await app.OpenAsync("Sylabusy", "Informatyka I stopnia, profil ogólnoakademicki");
        app.Phone.Tap("Informatyka I stopnia, profil ogólnoakademicki");
        Assert.Contains("Informatyka I stopnia, profil ogólnoakademicki", await app.Phone.WaitForAsync("Uczenie maszynowe"));
        app.Phone.Tap("Uczenie maszynowe");
        await app.Phone.WaitForAsync("zaliczenie");

        await app.OpenAsync("Profil", "20451");
        app.Phone.Tap("Zmień hasło");
        await app.Phone.WaitForAsync("Powtórz nowe hasło");
        app.Phone.Type("Obecne hasło", AppFixture.Password);
        app.Phone.Type("Nowe hasło", "Nowe-Haslo1");
        app.Phone.Type("Powtórz nowe hasło", "Nowe-Haslo1");
        app.Phone.Tap("Zmień hasło");
        // The profile with the album number shows again once the change has gone through.
        await app.Phone.WaitForAsync("20451");

        Assert.Contains(app.Phone.Shown, x => x.Contains("Hasło zostało zmienione."));
        await app.Api.Get<ISessionService>().SetActiveAcademyAsync(await app.Api.AcademyAsync());
        // Logging in on the API with the new password proves the server stored it.
        Assert.NotNull(await app.Api.Get<ISessionService>().LoginAsync(AppFixture.Student, "Nowe-Haslo1"));
    }
}
