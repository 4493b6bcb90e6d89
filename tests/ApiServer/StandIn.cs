using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MobilnyStudent.ApiPa;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Academies;
using MobilnyStudent.Core.Services.Session;

namespace MobilnyStudent.Tests.ApiPa;

/// <summary>
/// The API stand-in started in-process on a free loopback port, and part 005 registered the way the
/// app registers it, its API address setting pointing at the stand-in. Each test gets a fresh one.
/// </summary>
public sealed class StandIn : IAsyncDisposable
{
    public const string Student = "pwisniewski", StudentPassword = "Student2!";
    public const int StudId = 2001;

    private readonly WebApplication _server;
    private readonly ServiceProvider _services;

    private StandIn(WebApplication server, ServiceProvider services)
    {
        _server = server;
        _services = services;
    }

    public Uri Address => new(_server.Urls.First());

    public User User { get; private set; } = null!;

    public T Get<T>() where T : notnull => _services.GetRequiredService<T>();

    /// <summary>Starts the stand-in; with a login it selects the first academy and logs in.</summary>
    public static async Task<StandIn> StartAsync(string? login = Student, string password = StudentPassword)
    {
        var server = global::ApiServer.Program.Create(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
        await server.StartAsync();
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["InfrastructureOptions:ApiClientOptions:ApiAddress"] = server.Urls.First()
        }).Build();
        var standIn = new StandIn(server, new ServiceCollection().AddLogging().AddApiPa(configuration).BuildServiceProvider());
        if (login != null)
        {
            await standIn.Get<ISessionService>().SetActiveAcademyAsync(await standIn.AcademyAsync());
            standIn.User = await standIn.Get<ISessionService>().LoginAsync(login, password);
        }
        return standIn;
    }

    public async Task<Academy> AcademyAsync() => (await Get<IAcademiesService>().GetAcademiesAsync()).First();

    public async ValueTask DisposeAsync()
    {
        await _services.DisposeAsync();
        await _server.DisposeAsync();
    }
}
