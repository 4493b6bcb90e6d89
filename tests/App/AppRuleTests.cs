/*
 * Checks app-wide rules on a fresh AppFixture per test, inside the App collection so these tests
 * never run in parallel. The first test resolves every page the app registers. It reads MAUI's
 * private per-element dynamic resource table through reflection and checks that each key resolves
 * from an ancestor or from the application. The other two tests drive the login and
 * password-change flows and match the messages the Phone recorded in Shown.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using MobilnyStudent.Mobile;
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Tests.App;

/// <summary>The rules and error paths the app's jobs rest on, through the app's start on the device stand-in.</summary>
[Collection(AppCollection.Name)]
public class AppRuleTests
{
    [Fact]
    public async Task Every_page_the_app_registers_opens_with_its_resources()
    {
        await using var app = await AppFixture.StartAsync();
        // RegisterPagesAndViewModels runs on a throwaway ServiceCollection only to list the
        // service types; pages are the types assignable to Page.
        var pages = new ServiceCollection().RegisterPagesAndViewModels(typeof(MauiProgram).Assembly)
            .Select(x => x.ServiceType).Where(typeof(Page).IsAssignableFrom).ToList();

        // This lower bound keeps a broken scan from passing with no pages.
        Assert.True(pages.Count > 40, $"{pages.Count} pages registered");
        var keys = new List<(string Page, Element Element, string Key)>();
        foreach (var type in pages)
        {
            // Each page is resolved from the running app's provider so that it gets the app's
            // services; a ContentPage must have built its Content.
            var page = (Page)app.Phone.MauiApp.Services.GetRequiredService(type);
            Assert.True(page is not ContentPage content || content.Content != null, type.Name);
            // Keys with a dot are implicit styles' (a type's name), which may be absent.
            keys.AddRange(page.GetVisualTreeDescendants().OfType<Element>()
                .SelectMany(e => DynamicKeys(e).Where(key => !key.Contains('.')).Select(key => (type.Name, e, key))));
        }
        // Missing keys are reported once per page and key.
        var missing = keys.Where(x => !Found(x.Element, x.Key, app.Phone.App)).Select(x => $"{x.Page}: {x.Key}").Distinct();
        // Requiring over 200 keys keeps the test from passing if the reflection read returns
        // nothing.
        Assert.True(keys.Count > 200 && !missing.Any(), string.Join("\n", missing));
    }

    /// <summary>The resource keys an element takes through DynamicResource (MAUI keeps them per element, not publicly).</summary>
    private static IEnumerable<string> DynamicKeys(Element element) =>
        (typeof(Element).GetField("_dynamicResources", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(element)
            as System.Collections.IDictionary)?.Values.Cast<ITuple>().Select(x => (string)x[0]!) ?? [];

    /// <summary>
    /// Walks up from the element through Parent, checking each VisualElement's own Resources, then
    /// falls back to the application's; ancestors that are not visual are skipped.
    /// </summary>
    private static bool Found(Element? element, string key, Application app)
    {
        for (; element != null; element = element.Parent)
        {
            if (element is VisualElement visual && visual.Resources.TryGetValue(key, out _))
            {
                return true;
            }
        }
        return app.Resources.TryGetValue(key, out _);
    }

    [Fact]
    public async Task Wrong_password_is_refused_with_a_message_and_an_empty_field_cannot_log_in()
    {
        await using var app = await AppFixture.StartAsync();
        // LoginAsync returns the page model even when the login fails.
        var login = await app.LoginAsync(AppFixture.Student, "Wrong1!");
        // Settling lets the error message reach Shown before it is checked.
        await app.Phone.SettleAsync();

        Assert.Contains(app.Phone.Shown, x => x.StartsWith("Błąd:"));
        // The session has no user, and the academy list is still on screen.
        Assert.Null(app.Get<SessionWrapper>().User);
        Assert.Contains("Wybierz uczelnię", app.Phone.Screen());

        // A whitespace-only password disables the login command.
        login.Password = " ";
        Assert.False(login.LoginCommand.CanExecute(null));
    }

    [Fact]
    public async Task Password_change_refuses_the_same_password_a_different_repeat_and_a_wrong_current_one()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Profil", "20451");
        app.Phone.Tap("Zmień hasło");
        await app.Phone.WaitForAsync("Powtórz nowe hasło");

        // Three refusals on one form: a new password equal to the current one, a repeat that
        // differs from it, and a wrong current password that the server answers with a Błąd:
        // message.
        foreach (var (current, repeat, message) in new[]
        {
            (AppFixture.Password, AppFixture.Password, "Nowe hasło musi się różnić od obecnego."),
            (AppFixture.Password, "Inne-Haslo1", "Powtórzone hasło różni się od nowego hasła."),
            ("Zle-Haslo1", "Nowe-Haslo1", "Błąd:"),
        })
        {
            app.Phone.Type("Obecne hasło", current);
            // The new password equals the current one only in the first case; otherwise it is
            // fixed, so only the second case's repeat differs from it.
            app.Phone.Type("Nowe hasło", current == repeat ? current : "Nowe-Haslo1");
            app.Phone.Type("Powtórz nowe hasło", repeat);
            app.Phone.Tap("Zmień hasło");
            await app.Phone.SettleAsync();
            Assert.Contains(app.Phone.Shown, x => x.Contains(message));
            // Shown is cleared so that each case's message is matched on its own.
            app.Phone.Shown.Clear();
        }
        // After all three refusals the change form is still showing.
        Assert.Contains("Powtórz nowe hasło", app.Phone.Screen());
    }
}
