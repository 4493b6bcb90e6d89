/*
 * Puts the academy API layer into dependency injection: the options binding, the MediatR handlers
 * of this assembly, one shared memory cache, the session's token manager, the typed ApiClient and
 * the Core service interfaces with their Pa implementations. The cache and the token manager are
 * singletons that are registered once and exposed under a second type by forwarding, so every
 * consumer shares the same instance. Services and handlers are resolved per use and reach the
 * session only through those singletons.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MobilnyStudent.ApiPa.Caching;
using MobilnyStudent.ApiPa.Http;
using MobilnyStudent.ApiPa.Services.Academies;
using MobilnyStudent.ApiPa.Services.ClassSchedules;
using MobilnyStudent.ApiPa.Services.Dashboard;
using MobilnyStudent.ApiPa.Services.Help;
using MobilnyStudent.ApiPa.Services.Inbox;
using MobilnyStudent.ApiPa.Services.Polls;
using MobilnyStudent.ApiPa.Services.Session;
using MobilnyStudent.ApiPa.Services.Students.Courses;
using MobilnyStudent.ApiPa.Services.Students.Dormitories;
using MobilnyStudent.ApiPa.Services.Students.Finances;
using MobilnyStudent.ApiPa.Services.Students.Groups;
using MobilnyStudent.ApiPa.Services.Students.IdCards;
using MobilnyStudent.ApiPa.Services.Students.Scholarships;
using MobilnyStudent.ApiPa.Services.Students.Subjects;
using MobilnyStudent.ApiPa.Services.Students.Syllabuses;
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

namespace MobilnyStudent.ApiPa;

public static class ApiPaServicesExtensions
{
    /// <summary>
    /// Registers the API client and the services the app calls. The token manager holds the
    /// session (academy address, credentials, token, user) and so is a singleton; each ApiClient
    /// gets the academy address from it when created. Settings come from the
    /// "InfrastructureOptions" section, e.g. InfrastructureOptions:ApiClientOptions:ApiAddress.
    /// </summary>
    public static IServiceCollection AddApiPa(this IServiceCollection services, IConfiguration configuration)
    {
        // Binds the whole section, so GetAcademies and GetAcademyById see
        // ApiClientOptions.ApiAddress through IOptions<InfrastructureOptions>.
        services.Configure<InfrastructureOptions>(configuration.GetSection(nameof(InfrastructureOptions)));

        // Scans this assembly for IRequestHandler types, so a new handler such as
        // GetBuildings.RequestHandler is picked up without a line here.
        services.AddMediatR(x => x.RegisterServicesFromAssembly(typeof(ApiPaServicesExtensions).Assembly));

        // Cache
        services.AddSingleton<IClearableMemoryCache, ClearableMemoryCache>();
        // Forwards IMemoryCache to the clearable singleton. GetBuildings caches through
        // IMemoryCache and Logout clears through IClearableMemoryCache, so both must reach the
        // same instance.
        services.AddSingleton<IMemoryCache>(x => x.GetRequiredService<IClearableMemoryCache>());
        // AddMemoryCache adds its own IMemoryCache only when none is registered, so it must come
        // after the forwarding line. It still supplies the options that ClearableMemoryCache
        // takes.
        services.AddMemoryCache();

        // Session and HTTP
        services.AddSingleton(x => new PaTokenManager(x.GetRequiredService<IHttpClientFactory>().CreateClient()));
        // ApiClient asks for ITokenManager while handlers such as Login ask for PaTokenManager;
        // forwarding makes both the one session object.
        services.AddSingleton<ITokenManager>(x => x.GetRequiredService<PaTokenManager>());
        // The base address is read each time an ApiClient is built, so a change of academy applies
        // to clients created afterwards; relative uris are resolved against it.
        services.AddHttpClient<ApiClient>((x, client) => client.BaseAddress = x.GetRequiredService<PaTokenManager>().BaseAddress);

        // Services
        services.AddTransient<IAcademiesService, PaAcademiesService>();
        services.AddTransient<IClassSchedulesService, PaClassSchedulesService>();
        services.AddTransient<IDashboardService, PaDashboardService>();
        services.AddTransient<IHelpService, PaHelpService>();
        services.AddTransient<IInboxService, PaInboxService>();
        // Two interfaces share the name IProfilesService, one for lecturers and one for students,
        // so both registrations spell out their namespaces.
        services.AddTransient<Core.Services.Lecturers.Profiles.IProfilesService, Services.Lecturers.Profiles.PaProfilesService>();
        services.AddTransient<IPollsService, PaPollsService>();
        services.AddTransient<ISessionService, PaSessionService>();
        services.AddTransient<ICoursesService, PaCoursesService>();
        services.AddTransient<IDormitoriesService, PaDormitoriesService>();
        services.AddTransient<IFinancesService, PaFinancesService>();
        services.AddTransient<IGroupsService, PaGroupsService>();
        services.AddTransient<IIdCardsService, PaIdCardsService>();
        services.AddTransient<Core.Services.Students.Profiles.IProfilesService, Services.Students.Profiles.PaProfilesService>();
        services.AddTransient<IScholarshipsService, PaScholarshipsService>();
        services.AddTransient<ISubjectsService, PaSubjectsService>();
        services.AddTransient<ISyllabusesService, PaSyllabusesService>();

        return services;
    }
}
