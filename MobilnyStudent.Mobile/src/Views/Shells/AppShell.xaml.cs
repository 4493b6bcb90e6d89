/*
 * Builds the app's navigation shell: the constructor loads the XAML layout, binds it to the
 * injected view model, and then registers the pages that Shell navigation pushes by route. Each
 * route key is the page's bare class name.
 */
using MobilnyStudent.Mobile.ViewModels.Shells;
using MobilnyStudent.Mobile.Views.Academies;
using MobilnyStudent.Mobile.Views.ClassSchedules;
using MobilnyStudent.Mobile.Views.Help;
using MobilnyStudent.Mobile.Views.Inbox;
using MobilnyStudent.Mobile.Views.Lecturers.Profiles;
using MobilnyStudent.Mobile.Views.Polls;
using MobilnyStudent.Mobile.Views.Profiles;
using MobilnyStudent.Mobile.Views.Security;
using MobilnyStudent.Mobile.Views.Settings;
using MobilnyStudent.Mobile.Views.Students.Finances;
using MobilnyStudent.Mobile.Views.Students.Scholarships;
using MobilnyStudent.Mobile.Views.Students.Subjects;
using MobilnyStudent.Mobile.Views.Students.Syllabuses;

namespace MobilnyStudent.Mobile.Views.Shells;

public partial class AppShell : Shell
{
    public AppShell(AppShellViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent so the XAML bindings resolve against the view model.
        BindingContext = viewModel;

        RegisterRoutes();
    }

    private static void RegisterRoutes()
    {
        RegisterRoute<AcademyLoginPage>();
        RegisterRoute<HelpPage>();
        RegisterRoute<MessagePage>();
        RegisterRoute<LecturerProfilePage>();
        RegisterRoute<ChangePasswordPage>();
        RegisterRoute<SyllabusDetailsPage>();
        // The namespace qualifier picks which SubjectSyllabusPage class backs this route. The
        // route key is still the bare name.
        RegisterRoute<Views.Students.Syllabuses.SubjectSyllabusPage>();
        RegisterRoute<ClassSchedulePage>();
        RegisterRoute<ClassScheduleEventDetailsPage>();
        RegisterRoute<BuildingClassroomsPage>();
        RegisterRoute<SubjectDetailsPage>();
        RegisterRoute<SubjectSignUpPage>();
        RegisterRoute<ScholarshipDetailsPage>();
        RegisterRoute<ChargeDetailsPage>();
        RegisterRoute<PollFormPage>();
        RegisterRoute<PollFormLecturerSelectionPage>();
        RegisterRoute<SettingsPage>();
        RegisterRoute<AdvancedSettingsPage>();
        RegisterRoute<AppearanceSettingsPage>();
        RegisterRoute<DeveloperSettingsPage>();
        RegisterRoute<NotificationSettingsPage>();
        RegisterRoute<SecuritySettingsPage>();
        RegisterRoute<AppLockPage>();
    }

    private static void RegisterRoute<TView>()
    {
        // For example, SettingsPage is registered under "SettingsPage", so navigating to that
        // string pushes a new SettingsPage. Two pages with the same class name in different
        // namespaces would get the same key.
        var type = typeof(TView);

        Routing.RegisterRoute(type.Name, type);
    }
}
