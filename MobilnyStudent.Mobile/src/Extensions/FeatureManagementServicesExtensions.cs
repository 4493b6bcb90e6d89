/*
 * Registers an in-memory feature manager and fills it with default on/off flags keyed by string.
 * The flags cover which pages are shown and which UI elements are enabled. All page and element
 * flags are true except HelpVideosPage. The last two flags copy the app's IsDebug resource.
 */
using MobilnyStudent.Mobile.Services.Features;

namespace MobilnyStudent.Mobile.Extensions;

public static class FeatureManagementServicesExtensions
{
    public static IServiceCollection AddFeatureManagement(this IServiceCollection services)
    {
        // Registered as a singleton, so every consumer that resolves IFeatureManager shares one
        // set of flags.
        services.AddSingleton<IFeatureManager, MemoryFeatureManager>();

        return services;
    }

    public static void LoadDefaultFeatures(this IFeatureManager featureManager)
    {
        // Pages
        featureManager["InboxPage"] = true;
        featureManager["ProfilePage"] = true;
        featureManager["GroupsPage"] = true;
        featureManager["SyllabusesPage"] = true;
        featureManager["IdCardsPage"] = true;
        featureManager["ClassSchedulesPage"] = true;
        featureManager["MyClassSchedulePage"] = true;
        featureManager["BuildingsPage"] = true;
        featureManager["SubjectsPage"] = true;
        featureManager["ScholarshipsPage"] = true;
        featureManager["FinancesSummaryPage"] = true;
        featureManager["FinancesChargesPage"] = true;
        featureManager["PollsPage"] = true;
        featureManager["DormitorySubmissionsPage"] = true;
        featureManager["DormitoryChargesPage"] = true;
        featureManager["HelpPage"] = true;
        featureManager["HelpVideosPage"] = false;
        featureManager["SettingsPage"] = true;

        // Elements
        featureManager["ShowUserImagePlaceholder"] = true;
        featureManager["ShowUserBackgroundImagePlaceholder"] = true;
        featureManager["AllowUserPasswordChange"] = true;

        featureManager["ScheduleMySchedule"] = true;
        featureManager["ScheduleMyGroup"] = true;
        featureManager["AllowOpenLecturerSchedule"] = true;
        featureManager["AllowOpenLecturerProfile"] = true;
        featureManager["AllowOpenSubjectSchedule"] = true;

        // The cast throws if App.Current is unset, or if the IsDebug resource is missing or is not
        // a bool, so call this only once the app and its resources exist.
        featureManager["AllowCustomAcademyApi"] = (bool)App.Current.Resources["IsDebug"];
        featureManager["AllowOidcOverride"] = (bool)App.Current.Resources["IsDebug"];
    }
}
