using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using MobilnyStudent.Core.Services.Academies;
using MobilnyStudent.Mobile;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.ViewModels.Academies;
using MobilnyStudent.Tests.ApiPa;
using Stubs.Device;

namespace MobilnyStudent.Tests.App;

/// <summary>
/// The app's tests share process-wide state (Application.Current, the dispatcher, Routing, the Essentials
/// statics, the messenger), so they run one at a time, apart from the other tests.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public class AppCollection
{
    public const string Name = "App";
}

/// <summary>
/// One run of the app, as the program joins it: a fresh API stand-in on a free loopback port, and the app
/// started through MauiProgram on the phone stand-in in a fresh folder, pointed at the stand-in by part 005's
/// API address setting. Each test starts its own, so no test sees another's session, data or routes.
/// </summary>
public sealed class AppFixture : IAsyncDisposable
{
    public const string Setting = "InfrastructureOptions__ApiClientOptions__ApiAddress";
    public const string Academy = "Example Academy 01";
    /// <summary>One course of study (stud 2001) with overdue charges and a compulsory poll.</summary>
    public const string Student = StandIn.Student, Password = StandIn.StudentPassword;
    /// <summary>Two courses of study (studs 1001 and 1002).</summary>
    public const string TwoCourses = "anowak", TwoCoursesPassword = "Student1!";

    private AppFixture(StandIn api, string folder)
    {
        Api = api;
        Folder = folder;
    }

    public StandIn Api { get; }
    public string Folder { get; }
    public Phone Phone { get; private set; } = null!;

    public T Get<T>() where T : notnull => Phone.MauiApp.Services.GetRequiredService<T>();

    /// <summary>Starts the stand-in and the app; the app shows the academy list.</summary>
    public static async Task<AppFixture> StartAsync()
    {
        var app = new AppFixture(await StandIn.StartAsync(login: null), Path.Combine(Path.GetTempPath(), "apptests-" + Guid.NewGuid()));
        await app.RestartAsync("Wybierz uczelnię");
        return app;
    }

    /// <summary>Starts the app again on the same phone folder (what it kept stays), and waits for <paramref name="shows"/>.</summary>
    public async Task<string> RestartAsync(string shows)
    {
        Environment.SetEnvironmentVariable(Setting, Api.Address.ToString());
        WeakReferenceMessenger.Default.Reset();
        Phone = new Phone(Folder).Start(MauiProgram.CreateMauiApp);
        return await Phone.WaitForAsync(shows);
    }

    /// <summary>
    /// Gets behind the licence check by the test's own call: the licence stand-in always refuses, so the test
    /// sets the session's academy and its configuration itself, as the academy login page does once the check passes.
    /// </summary>
    public async Task BehindLicenceAsync()
    {
        var academies = Get<IAcademiesService>();
        var academy = (await academies.GetAcademiesAsync()).First(x => x.Name == Academy);
        var configuration = await academies.GetAcademyConfigurationAsync(academy);
        await Get<SessionService>().SetActiveAcademyAsync(academy, default);
        var session = Get<SessionWrapper>();
        session.AcademyId = academy.Id;
        session.Academy = academy;
        session.AcademyConfiguration = configuration;
    }

    /// <summary>Behind the licence check, logs in through the academy login page's model with a login and password.</summary>
    public async Task<AcademyLoginPageModel> LoginAsync(string login = Student, string password = Password)
    {
        await BehindLicenceAsync();
        var page = Get<AcademyLoginPageModel>();
        page.Login = login;
        page.Password = password;
        if (page.LoginCommand.CanExecute(null))
        {
            await page.LoginCommand.ExecuteAsync(null);
        }
        return page;
    }

    /// <summary>Logs the student in and goes on past the gates that let him: unpaid charges, then compulsory polls.</summary>
    public async Task<string> DashboardAsync()
    {
        await LoginAsync();
        await Phone.WaitForAsync("Czesne - rata 2");
        Phone.Tap("Kontynuuj");
        await Phone.WaitForAsync("Ocena zajęć - semestr zimowy 2026/2027");
        Phone.Tap("Wypełnij później");
        return await Phone.WaitForAsync("Pulpit");
    }

    /// <summary>Opens a page from the flyout menu.</summary>
    public async Task<string> OpenAsync(string menu, string shows)
    {
        Phone.OpenFlyout();
        Phone.Tap(menu);
        return await Phone.WaitForAsync(shows);
    }

    /// <summary>Taps the line of <paramref name="screen"/> that shows <paramref name="part"/> among other texts.</summary>
    public void TapLine(string screen, string part) => Phone.Tap(screen.Split('\n').First(x => x.Contains(part)).Trim());

    /// <summary>Waits until what the app does in the background has shown, e.g. what the phone opened.</summary>
    public static async Task UntilAsync(Func<bool> condition, int timeoutMs = 15000)
    {
        for (var until = DateTime.UtcNow.AddMilliseconds(timeoutMs); !condition(); await Task.Delay(50))
        {
            Assert.True(DateTime.UtcNow < until, "Timed out waiting");
        }
    }

    public async ValueTask DisposeAsync()
    {
        // What the app still does in the background would reach the next test's app (Shell.Current, the messenger).
        await Phone.SettleAsync();
        WeakReferenceMessenger.Default.Reset();
        await Api.DisposeAsync();
        try
        {
            Directory.Delete(Folder, true);
        }
        catch (IOException)
        {
        }
    }
}
