/*
 * Drives the app screen by screen, with one test per user job. Each test starts its own app with
 * AppFixture.StartAsync and gets to the dashboard. It then opens a menu entry, waits for a given
 * text, taps rows and answers dialogs. Finally it checks the screen text, the links the phone
 * opened, the app's resources or the stored session settings. Some steps change or read server
 * state through services from the app's container (app.Get) or the API side (LoginAtApiAsync),
 * which the screens show after reloading. The helpers at the end reopen a page so it loads anew,
 * and list views of a kind on the main thread.
 */
using MobilnyStudent.Core.Services.Polls;
using MobilnyStudent.Core.Services.Session;
using MobilnyStudent.Core.Services.Students.IdCards;
using MobilnyStudent.Mobile.Services.Navigation;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.Views.Security;
using Plugin.Firebase.CloudMessaging;

namespace MobilnyStudent.Tests.App;

/// <summary>
/// One test per job of the app (ID card, finances, scholarships, dormitories, polls, help, settings, app lock),
/// each from the app's start through MauiProgram on the device stand-in against the API stand-in, behind the
/// licence check by the fixture's own call.
/// </summary>
[Collection(AppCollection.Name)]
public class AppServicesAndSettingsJobTests
{
    /// <summary>
    /// The poll title serves both as the list text to wait for and as the row to tap.
    /// AppServicesRuleTests imports it statically, so both classes agree on it.
    /// </summary>
    public const string Poll = "Ocena zajęć - semestr zimowy 2026/2027";

    [Fact]
    public async Task Id_card_shows_the_mobile_ids_qr_and_activation_codes_and_a_revoked_one_is_ordered_again()
    {
        // Every test starts a fresh app, and await using disposes it when the test ends.
        await using var app = await AppFixture.StartAsync();
        // This account has two courses, so a course choice appears first and must be tapped before
        // the dashboard ("Pulpit") loads.
        await app.LoginAsync(AppFixture.TwoCourses, AppFixture.TwoCoursesPassword);
        await app.Phone.WaitForAsync("Informatyka");
        app.Phone.Tap("Informatyka");
        await app.Phone.WaitForAsync("Pulpit");
        // OpenAsync returns the screen text once the card number shows. A card that is ready for
        // activation shows its QR text and activation code, and it hides the order button.
        var screen = await app.OpenAsync("Legitymacja", "ELS/2025/19876");
        Assert.Contains("Gotowa do aktywacji", screen);
        Assert.Contains("MLEG|19876|70", screen);
        Assert.Contains("90357124", screen);
        Assert.DoesNotContain("Zamów mLegitymację", screen);

        // The revoke goes through the service behind the screen, so the open page doesn't see it.
        // ReopenAsync reloads the page until it shows the revoked status, which brings the order
        // button back.
        Assert.True(await app.Get<IIdCardsService>().RevokeAsync(70, 1001));
        await ReopenAsync(app, "Legitymacja", "Unieważniona");
        app.Phone.Tap("Zamów mLegitymację");
        // After ordering, the card is in progress and the old activation code is gone.
        screen = await app.Phone.WaitForAsync("W realizacji");
        Assert.DoesNotContain("90357124", screen);
    }

    [Fact]
    public async Task Finances_show_the_balance_charges_and_details_and_paying_online_leaves_the_charge_unpaid()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        var screen = await app.OpenAsync("Podsumowanie", "Bieżące saldo");
        Assert.Contains("3050", screen);

        // The charges list is awaited on a tuition row and must hold no dormitory charges, which
        // have their own page below.
        screen = await app.OpenAsync("Należności", "Czesne - rata 2");
        Assert.DoesNotContain("Dom studencki", screen);
        app.Phone.Tap("Czesne - rata 2");
        screen = await app.Phone.WaitForAsync("Zapłać online");
        Assert.Contains("12.50", screen);
        // Tapping the pay button hands a payment link to the phone, and Phone.Opened records it.
        // The link carries the charge's order id and amount.
        app.Phone.Tap("Zapłać online");
        await app.Phone.SettleAsync();
        Assert.Equal("https://payments.example/pay?OrderID=702&Amount=1200.00", app.Phone.Opened.Last());
        // After reloading, the charge still shows -1200, so opening the link by itself marks
        // nothing as paid.
        await ReopenAsync(app, "Należności", "Czesne - rata 2");
        Assert.Contains("-1200", app.Phone.Screen());

        screen = await app.OpenAsync("Opłaty za akademik", "Dom studencki - październik 2028");
        Assert.DoesNotContain("Czesne", screen);
        app.Phone.Tap("Dom studencki - październik 2028");
        await app.Phone.WaitForAsync("Zapłać online");
        // Page properties are read through Main.Run so they are touched on the phone's main
        // thread. The detail page of a dormitory charge keeps the dormitory section's title.
        Assert.Equal("Opłaty za akademik", app.Phone.Main.Run(() => app.Phone.CurrentPage.Title));
    }

    [Fact]
    public async Task Scholarship_details_show_payments_and_accepting_the_ruling_downloads_it()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Stypendia", "Stypendium rektora 2026/2027");
        app.Phone.Tap("Stypendium rektora 2026/2027");
        await app.Phone.WaitForAsync("dla najlepszych studentów");
        app.Phone.Tap("Decyzja");
        var screen = await app.Phone.WaitForAsync("DEC/STY/12/2026");
        Assert.Contains("800", screen);
        // The download button stays disabled until the single checkbox for the rules is ticked.
        Assert.False(Find<Button>(app).Single(x => x.Text == "Pobierz decyzję").IsEnabled);

        // The checkbox is set on the main thread because it is a view. Single fails if the page
        // shows more than one checkbox.
        app.Phone.Main.Run(() => Find<CheckBox>(app).Single().IsChecked = true);
        app.Phone.Tap("Pobierz decyzję");
        await app.Phone.SettleAsync();

        // Downloads land in data/Download under the app's folder. A PDF file starts with the ASCII
        // text %PDF, so reading it as text is enough for this check.
        var file = Path.Combine(app.Folder, "data", "Download", "Decyzja o przyznaniu stypendium rektora.pdf");
        Assert.StartsWith("%PDF", File.ReadAllText(file));
        // Going back and opening the ruling again shows that it reloads with its outcome after the
        // accept-and-download step.
        app.Phone.Back();
        await app.Phone.WaitForAsync("Stypendium rektora 2026/2027");
        app.Phone.Tap("Stypendium rektora 2026/2027");
        await app.Phone.WaitForAsync("dla najlepszych studentów");
        app.Phone.Tap("Decyzja");
        await app.Phone.WaitForAsync("Pozytywna");
    }

    [Fact]
    public async Task Dormitory_applications_are_listed_by_semester()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        var screen = await app.OpenAsync("Wnioski o akademik", "DS/2026/118");
        Assert.Contains("2026/2027 zimowy", screen);

        // Tapping this arrow glyph switches the list to the earlier semester, whose applications
        // don't include the newer one.
        app.Phone.Tap("\uf060");
        screen = await app.Phone.WaitForAsync("DS/2025/054");
        Assert.Contains("2025/2026 letni", screen);
        Assert.DoesNotContain("DS/2026/118", screen);
    }

    [Fact]
    public async Task Poll_after_a_skip_is_filled_for_chosen_lecturers_checked_and_finished()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        var screen = await app.OpenAsync("Ankiety", Poll);
        // The count is shown as views against the poll's limit. The rule test reaches 3 / 3 after
        // two skips.
        Assert.Contains("1 / 3", screen);
        // The list first switches one semester back, where this poll is absent, and then forward
        // again before the poll is opened.
        app.Phone.Tap("\uF060");
        screen = await app.Phone.WaitForAsync("2025/2026 letni");
        Assert.DoesNotContain("Ocena zajęć", screen);
        app.Phone.Tap("\uF061");
        await app.Phone.WaitForAsync(Poll);

        app.Phone.Tap(Poll);
        await app.Phone.WaitForAsync("Jan");
        // This ticks the checkbox in the list row whose label matches the text exactly, on top of
        // any lecturer already chosen. The server check below expects answer sets for two
        // lecturers.
        app.Phone.Main.Run(() => Item<CheckBox>(app, "Jan").IsChecked = true);
        app.Phone.Tap("Dalej");
        await app.Phone.WaitForAsync("Ocena prowadzącego");
        // Going on with no answers picked is refused. The alert text is recorded in Phone.Shown
        // rather than on the page.
        app.Phone.Tap("Dalej");
        await app.Phone.SettleAsync();
        Assert.Contains(app.Phone.Shown, x => x.Contains("Wypełnij wszystkie wymagane pola."));

        // The form shows one picker per chosen lecturer's question, and setting index 1 on both
        // fills every required field.
        var pickers = Find<Picker>(app);
        Assert.Equal(2, pickers.Count);
        app.Phone.Main.Run(() => pickers.ForEach(x => x.SelectedIndex = 1));
        app.Phone.Tap("Dalej");
        await app.Phone.SettleAsync();

        // The stored result is read on the API side as the student. Every answer set holds key 2
        // for field 111, and a nonzero State marks the poll as finished; the rule test expects 0
        // for an unfinished one.
        var details = await (await LoginAtApiAsync<IPollsService>(app)).GetPollDetailsAsync(1501);
        Assert.Equal(2, details.AnswerSets.Select(x => x.LecturerId).Distinct().Count());
        Assert.All(details.AnswerSets, x => Assert.Contains(x.Answers, y => y.FieldId == 111 && y.KeyId == 2));
        Assert.NotEqual(0, details.State);
    }

    [Fact]
    public async Task Help_shows_the_academys_contact_and_questions_and_the_app_version()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        var screen = await app.OpenAsync("Pomoc", "Dziekanat Wydziału Informatyki");
        Assert.Contains("Dlaczego nie widzę ocen?", screen);
        // The help page also shows the app version next to the academy's contact and questions.
        Assert.Contains("v1.0.0", screen);
        app.Phone.Tap("Polityka prywatności");
        await app.Phone.SettleAsync();
        Assert.Equal("https://academy.example/polityka-prywatnosci", app.Phone.Opened.Last());
    }

    [Fact]
    public async Task Appearance_settings_change_theme_variant_font_size_and_date_format()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Ustawienia", "Wygląd");
        app.Phone.Tap("Wygląd");
        await app.Phone.WaitForAsync("Rozmiar czcionki");

        // Each dialog answer is queued before its row is tapped, and the phone uses the queued
        // answers in order. The date format choice contains a sample of today's date, so it is
        // built with DateTime.Now to match the option text exactly. "Anuluj" cancels the time
        // format dialog, so TimeFormat must keep its default hh\:mm.
        foreach (var (row, answer) in new[]
        {
            ("Motyw", "Wysoki kontrast"), ("Wariant motywu", "Ciemny"), ("Rozmiar czcionki", "18"),
            ("Format daty", $"yyyy/MM/dd ({DateTime.Now:yyyy/MM/dd})"), ("Format godziny", "Anuluj"),
        })
        {
            app.Phone.Answers.Enqueue(answer);
            app.Phone.Tap(row);
        }
        // SettleAsync waits until the queued dialogs and their work are done, then returns the
        // screen text.
        var screen = await app.Phone.SettleAsync();

        Assert.Contains("Wysoki kontrast", screen);
        // The dark variant becomes the app's UserAppTheme, and the font size and formats are
        // written to the app resources that bindings read. The chosen theme's name is kept in the
        // session settings.
        Assert.Equal(AppTheme.Dark, app.Phone.App.UserAppTheme);
        Assert.Equal(18, app.Phone.App.Resources["FontSizeDefault"]);
        Assert.Equal("yyyy/MM/dd", app.Phone.App.Resources["DateFormat"]);
        Assert.Equal(@"hh\:mm", app.Phone.App.Resources["TimeFormat"]);
        Assert.DoesNotContain(app.Phone.Shown, x => x.StartsWith("Błąd"));
        Assert.Equal("HighContrast", app.Get<SessionWrapper>().ThemeName);
    }

    [Fact]
    public async Task Notification_security_advanced_and_developer_settings()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Ustawienia", "Powiadomienia");
        // The settings page hides the developer options row, so the developer page is reached only
        // by its route further on.
        Assert.DoesNotContain("Opcje programisty", app.Phone.Screen());

        const string topic = "ACADEMY01_502";
        await app.Phone.WaitForAsync("Powiadomienia");
        // After login the app's device is subscribed to the academy topic. The test unsubscribes
        // and turns the session flag off, so the page shows notifications as off. Turning them on
        // again resubscribes the device to the same topic.
        Assert.Contains(topic, CrossFirebaseCloudMessaging.Device.Topics);
        await CrossFirebaseCloudMessaging.Device.UnsubscribeFromTopicAsync(topic);
        app.Get<SessionWrapper>().FirebaseEnabled = false;
        app.Phone.Tap("Powiadomienia");
        await app.Phone.WaitForAsync("Wyłączone");
        app.Phone.Tap("Powiadomienia aplikacji");
        await app.Phone.WaitForAsync("Włączone");
        Assert.Contains(topic, CrossFirebaseCloudMessaging.Device.Topics);

        app.Phone.Back();
        app.Phone.Tap("Bezpieczeństwo");
        await app.Phone.WaitForAsync("Blokada aplikacji");
        app.Phone.Tap("Blokada aplikacji");
        await app.Phone.SettleAsync();
        // The device reports no app lock support, so turning the lock on shows this alert and
        // leaves the setting off.
        Assert.Contains(app.Phone.Shown, x => x.Contains("To urządzenie nie obsługuje blokady aplikacji."));
        Assert.False(app.Get<SessionWrapper>().AppLockEnabled);

        app.Phone.Back();
        app.Phone.Tap("Zaawansowane");
        await app.Phone.WaitForAsync("Zapisz dziennik");
        app.Phone.Tap("Zapisz dziennik");
        await app.Phone.SettleAsync();
        // Saving the log writes mobilnystudent.log to the downloads folder, and the log holds the
        // app's lifecycle entries such as OnStart.
        Assert.Contains("OnStart", File.ReadAllText(Path.Combine(app.Folder, "data", "Download", "mobilnystudent.log")));

        // Navigation runs on the main thread, and the route opens a page the menus don't offer.
        await app.Phone.Main.Run(() => app.Get<INavigationService>().GoToAsync("DeveloperSettingsPage"));
        await app.Phone.WaitForAsync("Toggle features");
    }

    [Fact]
    public async Task App_lock_on_resume_is_not_enforced_where_the_device_does_not_support_it()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        // The lock is turned on straight in the session settings, because the security page
        // refuses it on this device.
        app.Get<SessionWrapper>().AppLockEnabled = true;

        // Sleeping and resuming would show the lock page if the lock were enforced. On this device
        // the current page stays as it was.
        app.Phone.Sleep();
        app.Phone.Resume();
        await app.Phone.SettleAsync();
        Assert.IsNotType<AppLockPage>(app.Phone.CurrentPage);

        // Once opened by route, the lock page can't be left: neither unlocking nor going back
        // leaves it on this device.
        await app.Phone.Main.Run(() => app.Get<INavigationService>().GoToAsync("AppLockPage"));
        await app.Phone.WaitForAsync("Aplikacja jest zablokowana");
        app.Phone.Tap("Odblokuj");
        app.Phone.Back();
        Assert.Contains("Aplikacja jest zablokowana", await app.Phone.SettleAsync());
    }

    /// <summary>
    /// The student id that the rule tests pass to the ID card service.
    /// </summary>
    public const int StandInStud = ApiPa.StandIn.StudId;

    /// <summary>Leaves a menu page for the dashboard and opens it again, so it loads anew.</summary>
    public static async Task<string> ReopenAsync(AppFixture app, string menu, string shows)
    {
        // Going to the dashboard first makes the menu page load anew instead of showing its
        // earlier state. The call returns the screen text once `shows` appears.
        await app.OpenAsync("Pulpit", "Pulpit");
        return await app.OpenAsync(menu, shows);
    }

    /// <summary>The shown views of kind T on the current page, read on the phone's main thread.</summary>
    public static List<T> Find<T>(AppFixture app) where T : Element => app.Phone.Main.Run(() =>
        app.Phone.CurrentPage.GetVisualTreeDescendants().OfType<T>()
            .Where(x => x is not VisualElement v || v.IsVisible).ToList());

    /// <summary>The view of kind T inside the list item that shows <paramref name="text"/>.</summary>
    public static T Item<T>(AppFixture app, string text) where T : Element =>
        Find<View>(app).Where(x => x.Parent is CollectionView)
            .First(x => x.GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == text))
            .GetVisualTreeDescendants().OfType<T>().First();

    /// <summary>A service of part 005 on the API stand-in's side, logged in as the student, to see what the stand-in kept.</summary>
    public static async Task<T> LoginAtApiAsync<T>(AppFixture app) where T : notnull
    {
        await app.Api.Get<ISessionService>().SetActiveAcademyAsync(await app.Api.AcademyAsync());
        await app.Api.Get<ISessionService>().LoginAsync(AppFixture.Student, AppFixture.Password);
        return app.Api.Get<T>();
    }
}
