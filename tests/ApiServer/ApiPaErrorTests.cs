using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Dashboard;
using MobilnyStudent.Core.Services.Session;
using static MobilnyStudent.Tests.ApiPa.StandIn;

namespace MobilnyStudent.Tests.ApiPa;

/// <summary>The error paths part 005's jobs rest on: a refused login, a refused token, the server's message.</summary>
public class ApiPaErrorTests
{
    [Fact]
    public async Task Login_with_a_wrong_password_surfaces_the_servers_message()
    {
        await using var api = await StartAsync(login: null);
        var session = api.Get<ISessionService>();
        await session.SetActiveAcademyAsync(await api.AcademyAsync());

        var e = await Assert.ThrowsAsync<HttpRequestException>(() => session.LoginAsync(Student, "wrong"));

        Assert.Equal("Nieprawidłowa nazwa użytkownika lub hasło.", e.Message);
    }

#pragma warning disable CS0618 // the kept login and password are what the token manager renews with
    [Fact]
    public async Task A_refused_token_is_renewed_once_with_the_kept_credentials()
    {
        await using var api = await StartAsync();
        var tokens = api.Get<ITokenManager>();
        // The server refuses this value, so the first dashboard request fails and the token
        // manager has to renew.
        tokens.AccessToken = "not.a.token";

        var dashboard = await api.Get<IDashboardService>().GetDashboardAsync(StudId, PersonType.Student);

        Assert.NotNull(dashboard.CourseSummary);
        // A token that is not expired shows that the bad value was replaced by a renewed one.
        Assert.False(tokens.IsTokenExpired(tokens.AccessToken!));
    }

    [Fact]
    public async Task A_refused_token_without_credentials_fails_as_HttpRequestException()
    {
        await using var api = await StartAsync();
        var tokens = api.Get<ITokenManager>();
        (tokens.Login, tokens.Password, tokens.AccessToken) = (null, null, "not.a.token");

        // With login and password cleared, renewal has nothing to sign in with, so the refusal
        // reaches the caller.
        await Assert.ThrowsAsync<HttpRequestException>(() => api.Get<IDashboardService>().GetDashboardAsync(StudId, PersonType.Student));
    }
#pragma warning restore CS0618
}
