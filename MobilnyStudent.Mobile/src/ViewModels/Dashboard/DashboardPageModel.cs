/*
 * Loads the signed-in user's dashboard and decides which widgets appear by combining the academy's
 * per-role dashboard settings with whether the returned data sections exist and have entries. When
 * the calendar widget is enabled, it takes a schedule page model from the app's service container
 * and loads it with a request built from the user's own Id and default schedule type. After
 * loading, it may redirect to a forced finances page or a forced polls page, with finances taking
 * precedence. Failures are logged and passed to the base HandleException. A separate command opens
 * a poll on one of two form routes, chosen by the poll's flags.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Core.Models.Polls;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Dashboard;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.ViewModels.Dashboard;

public partial class DashboardPageModel : ViewModelBase
{
    private readonly ILogger<DashboardPageModel> _logger;
    private readonly IDashboardService _dashboardService;

    [ObservableProperty] private ClassSchedulePageModel _calendarModel;
    [ObservableProperty] private DashboardModel _model;
    [ObservableProperty] private bool _showWidgetCalendar;
    [ObservableProperty] private bool _showWidgetCourse;
    [ObservableProperty] private bool _showWidgetFinances;
    [ObservableProperty] private bool _showWidgetScholarships;
    [ObservableProperty] private bool _showWidgetSurveys;

    public DashboardPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<DashboardPageModel> logger,
        IDashboardService dashboardService) : base(uiService, session)
    {
        _logger = logger;
        _dashboardService = dashboardService;
    }

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            User currentUser = Session.User;

            // The Id is forced with `!.Value`, so a session user without an Id throws here, and
            // the catch block handles it.
            Model = await _dashboardService.GetDashboardAsync(currentUser.Id!.Value, currentUser.PersonType, cancellationToken);

            // Any PersonType other than Student gets the lecturer configuration.
            var moduleConfig = currentUser.PersonType is PersonType.Student
                ? Session.AcademyConfiguration.StudentConfiguration
                : Session.AcademyConfiguration.LecturerConfiguration;

            ShowWidgetCalendar = moduleConfig.Dashboard.ShowClassScheduleWidget;
            // Data-backed widgets need both the config flag and a non-null section, while the
            // calendar depends on config alone because its data is loaded separately below.
            ShowWidgetCourse = moduleConfig.Dashboard.ShowCourseOfStudyWidget && Model.CourseSummary is not null;
            ShowWidgetFinances = moduleConfig.Dashboard.ShowFinancesWidget && Model.Finances is not null;

            // For example, if the scholarships flag is on but Payments is empty, the widget stays
            // hidden.
            ShowWidgetScholarships = moduleConfig.Dashboard.ShowScholarshipsWidget &&
                                     Model.Scholarships is not null &&
                                     Model.Scholarships.Payments.Any();

            ShowWidgetSurveys = moduleConfig.Dashboard.ShowPollsWidget &&
                                Model.Surveys is not null &&
                                Model.Surveys.Surveys.Any();

            if (ShowWidgetCalendar)
            {
                ScheduleType calendarType = moduleConfig.ClassSchedules.DefaultSchedule;

                // The user's own Id fills both Id positions of the request.
                ClassScheduleRequest calendarRequest = new(currentUser.Id!.Value, calendarType, currentUser.Id!.Value, currentUser.PersonType);

                // The model is resolved from the container instead of being injected, and awaiting
                // its init command means the schedule finishes loading before the redirect checks
                // run.
                CalendarModel = App.Current.Services.GetRequiredService<ClassSchedulePageModel>();

                await CalendarModel.InitCommand.ExecuteAsync(calendarRequest);
            }

            // The null-conditional `is true` treats missing Finances or Surveys as false. For
            // example, a user close to the limit who has not skipped finances goes to the finances
            // page even when mandatory polls exist, and the polls redirect is considered only
            // otherwise.
            if (Session.HasSkippedFinances is false && (Model.Finances?.IsCloseToLimit is true || Model.Finances?.IsOverLimit is true))
                await UIService.Navigation.GoToAsync("//ForcedFinancesPage", ("Id", Model.Finances));
            else if (Session.HasSkippedPolls is false && Model.Surveys?.Surveys.Any(x => x.Mandatory) is true)
                await UIService.Navigation.GoToAsync("//ForcedPollsPage");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load dashboard");

            await HandleException(ex);
        }
    }

    [RelayCommand]
    private async Task OpenSurveyAsync(Poll poll, CancellationToken cancellationToken)
    {
        // A null poll is ignored without navigating or logging.
        if (poll is null)
            return;

        try
        {
            // Only a poll that is both editable and allows choosing lecturers goes to the lecturer
            // selection page, and every other poll opens the plain form.
            var route = poll is { Editable: true, CanChooseLecturers: true } ? "PollFormLecturerSelectionPage" : "PollFormPage";

            await UIService.Navigation.GoToAsync(route, ("Id", poll.Id));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to open poll for id {Id}", poll.Id);
            await HandleException(ex);
        }
    }
}
