/*
 * Checks the edge rules behind the help, charges, ID card and poll screens. Each test starts its
 * own app at the dashboard, sometimes changes state through app services, then reads the screen or
 * the server's stored state. The shared poll title and the Find, ReopenAsync and LoginAtApiAsync
 * helpers come from AppServicesAndSettingsJobTests.
 */
using MobilnyStudent.Core.Services.Polls;
using MobilnyStudent.Core.Services.Students.IdCards;
using MobilnyStudent.Mobile.Services.Session;
using static MobilnyStudent.Tests.App.AppServicesAndSettingsJobTests;

namespace MobilnyStudent.Tests.App;

/// <summary>The rules and error paths that the help, finance, ID card and poll jobs rest on, through the app's start on the device stand-in.</summary>
[Collection(AppCollection.Name)]
public class AppServicesRuleTests
{
    [Fact]
    public async Task Help_keeps_its_own_contact_and_questions_when_the_server_fails()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        // Disposing the API before Help opens makes the server call fail. The page then falls back
        // to its own vendor contact and questions instead of the academy's.
        await app.Api.DisposeAsync();

        var screen = await app.OpenAsync("Pomoc", "EXAMPLE VENDOR");
        Assert.Contains("Nie widzę swojej uczelni", screen);
        Assert.DoesNotContain("Dziekanat Wydziału Informatyki", screen);
    }

    [Fact]
    public async Task Charges_list_overdue_then_due_then_paid_and_a_paid_charge_offers_no_payment()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        var screen = await app.OpenAsync("Należności", "Czesne - rata 1");

        // The index of each title in the screen text gives the list order: the overdue instalment
        // first, then the due one, then the paid one. The screen text is passed as the failure
        // message.
        int Line(string text) => screen.IndexOf(text, StringComparison.Ordinal);
        Assert.True(Line("Czesne - rata 2") < Line("Czesne - semestr 7, rata 1") && Line("Czesne - semestr 7, rata 1") < Line("Czesne - rata 1"), screen);
        app.Phone.Tap("Czesne - rata 1");
        // A paid charge shows its last payment and offers no online payment.
        screen = await app.Phone.WaitForAsync("Ostatnia wpłata");
        Assert.DoesNotContain("Zapłać online", screen);
    }

    [Fact]
    public async Task Mobile_id_is_ordered_and_revoked_once_and_the_order_button_shows_only_while_it_can_be_ordered()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Legitymacja", "Zamów mLegitymację");

        var cards = app.Get<IIdCardsService>();
        // A second order and a second revoke both return false, so each can happen only once while
        // the card is in that state.
        Assert.True(await cards.OrderAsync(StandInStud));
        Assert.False(await cards.OrderAsync(StandInStud));
        // After reloading, the page shows the order in progress, and the order button is gone.
        var screen = await ReopenAsync(app, "Legitymacja", "W realizacji");
        Assert.DoesNotContain("Zamów mLegitymację", screen);

        // The card's id is read back from the card data, which holds the mobile ID once it has
        // been ordered.
        int id = (await cards.GetCardDataAsync(StandInStud)).Mlegitymacja!.Id;
        Assert.True(await cards.RevokeAsync(id, StandInStud));
        Assert.False(await cards.RevokeAsync(id, StandInStud));
    }

    [Fact]
    public async Task Poll_form_clear_empties_the_section_so_it_cannot_be_finished()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        await app.OpenAsync("Ankiety", Poll);
        app.Phone.Tap(Poll);
        await app.Phone.WaitForAsync("Maria");
        app.Phone.Tap("Dalej");
        await app.Phone.WaitForAsync("Ocena prowadzącego");

        // Wyczyść resets every picker to -1, which means no selection.
        app.Phone.Main.Run(() => Find<Picker>(app).ForEach(x => x.SelectedIndex = 2));
        app.Phone.Tap("Wyczyść");
        await app.Phone.SettleAsync();
        Assert.All(Find<Picker>(app), x => Assert.Equal(-1, x.SelectedIndex));
        app.Phone.Tap("Dalej");
        await app.Phone.SettleAsync();

        // Going on after clearing is refused. The server keeps none of the cleared answers with
        // key 3, and State 0 marks the poll as unfinished.
        Assert.Contains(app.Phone.Shown, x => x.Contains("Wypełnij wszystkie wymagane pola."));
        var details = await (await LoginAtApiAsync<IPollsService>(app)).GetPollDetailsAsync(1501);
        Assert.DoesNotContain(details.AnswerSets.SelectMany(x => x.Answers), x => x.KeyId == 3);
        Assert.Equal(0, details.State);
    }

    [Fact]
    public async Task Compulsory_poll_past_its_view_limit_cannot_be_skipped()
    {
        await using var app = await AppFixture.StartAsync();
        await app.DashboardAsync();
        // The poll is skipped twice in one call, after which the dashboard shows its view count at
        // the limit.
        await app.Get<IPollsService>().SkipPollsAsync([1501, 1501]);

        // The test leaves for Help and clears the skipped flag, so the dashboard shows the poll
        // prompt again on return.
        await app.OpenAsync("Pomoc", "Kontakt");
        app.Get<SessionWrapper>().HasSkippedPolls = false;

        var screen = await app.OpenAsync("Pulpit", "Wypełnij później");
        Assert.Contains("3 / 3", screen);
        // Once a compulsory poll reaches its view limit, the button to fill it in later is
        // disabled.
        Assert.False(Find<Button>(app).Single(x => x.Text == "Wypełnij później").IsEnabled);
    }
}
