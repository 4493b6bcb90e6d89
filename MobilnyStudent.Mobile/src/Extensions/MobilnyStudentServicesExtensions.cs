/*
 * Wires the app's services into dependency injection and finds pages and their viewmodels by
 * reflection. AddMobilnyStudentServices registers feature flags, the messenger, MAUI platform
 * services, localization, navigation, dialogs, session, theme and app-lock services.
 * RegisterPagesAndViewModels adds the shell by hand. It then pairs each concrete ContentPageBase
 * subclass with a viewmodel type found through a naming convention.
 */
using System.Reflection;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Storage;
using CommunityToolkit.Mvvm.Messaging;
using MobilnyStudent.Mobile.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Dialogs;
using MobilnyStudent.Mobile.Services.Navigation;
using MobilnyStudent.Mobile.Services.Security;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.Services.Themes;
using MobilnyStudent.Mobile.ViewModels.Shells;
using MobilnyStudent.Mobile.Views;
using MobilnyStudent.Mobile.Views.Shells;

namespace MobilnyStudent.Mobile.Extensions;

public static class MobilnyStudentServicesExtensions
{
    public static IServiceCollection AddMobilnyStudentServices(this IServiceCollection services, IConfiguration configuration)
    {
        // Features
        services.AddFeatureManagement();

        // Messenger
        services.AddSingleton<IMessenger>(WeakReferenceMessenger.Default);

        // Maui
        services.AddSingleton(Connectivity.Current);
        services.AddSingleton(Preferences.Default);
        services.AddSingleton(SecureStorage.Default);
        services.AddSingleton(FileSaver.Default);

        // Localization
        services.AddSingleton<ILocalizationManager>(LocalizationResourceManager.Instance);

        // Navigation
        services.AddSingleton<INavigationService, ShellNavigationService>();

        // Dialogs
        services.AddSingleton<IDialogService, MauiDialogService>();
        services.AddSingleton<AlertsAggregator>();

        // UIService
        services.AddSingleton<UIServiceAggregator>();

        // Session
        services.AddSingleton<ISession, SecureStorageSession>();
        services.AddSingleton<SessionWrapper>();
        // SessionService is transient, so each resolve creates a new instance, while the session
        // store and wrapper above are shared singletons.
        services.AddTransient<SessionService>();

        // Theme
        services.AddSingleton<ThemeManager>();

        // Security
        services.AddSingleton<IAppLockService, AppLockService>();

        return services;
    }

    /// <summary>
    /// Registers all pages and viewmodels in <paramref name="assembly"/>.
    /// </summary>
    /// <param name="services">Services collection.</param>
    /// <param name="assembly">The assembly to discover types in.</param>
    /// <returns>Services collection.</returns>
    public static IServiceCollection RegisterPagesAndViewModels(this IServiceCollection services, Assembly assembly)
    {
        services.AddTransient<AppShell>();
        services.AddTransient<AppShellViewModel>();

        // Pages are found by assignability to this base type, and the filter below drops abstract
        // types and non-classes.
        var contentPageBaseType = typeof(ContentPageBase);

        // Get custom pages from assembly
        var pages = assembly.GetTypes()
            .Where(t => t is { IsClass: true, IsAbstract: false } && contentPageBaseType.IsAssignableFrom(t));

        // Register pages and corresponding viewmodels
        foreach (var pageType in pages)
        {
            // Name convention, traced: MobilnyStudent.Mobile.Views.InboxPage becomes
            // ...ViewModels.InboxPage, then ...ViewModels.InboxPageModel. Every occurrence of
            // Views or Page in the full name is replaced, including occurrences in the namespace.
            var pageModelName = pageType.FullName!.Replace("Views", "ViewModels").Replace("Page", "PageModel")!;
            var pageModelType = assembly.GetType(pageModelName);
            if (pageModelType is null)
            {
                // A page with no matching viewmodel type is skipped entirely, so the page itself
                // is not registered either.
                continue;
            }

            // Both are transient, so each resolve creates a fresh page and viewmodel.
            services.AddTransient(pageType);
            services.AddTransient(pageModelType);
        }

        return services;
    }
}
