/*
 * Loads one class-schedule event from the schedule service, using the event id and schedule type
 * passed in, and exposes it for binding. It also handles two user actions: navigating to a
 * lecturer's profile and opening a link found in comment text. InitAsync must run first, because
 * it sets both ScheduleEvent and the flag that gates the lecturer command. Load and navigation
 * failures are logged and handed to the base class's HandleException.
 */
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Services.ClassSchedules;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class ClassScheduleEventDetailsPageModel : ViewModelBase
{
    #region Fields
        
    private readonly ILogger<ClassScheduleEventDetailsPageModel> _logger;
    private readonly IClassSchedulesService _classSchedulesService;

    #endregion
        
    public ClassScheduleEventDetailsPageModel(UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<ClassScheduleEventDetailsPageModel> logger,
        IClassSchedulesService classSchedulesService) : base(uiService, session)
    {
        _logger = logger;
        _classSchedulesService = classSchedulesService;
    }
    
    #region Properties

    /// <summary>
    /// Stays null until InitAsync succeeds, and the generated ScheduleEvent property raises change
    /// notifications for the view.
    /// </summary>
    [ObservableProperty] private ClassScheduleEvent _scheduleEvent;
    /// <summary>
    /// Changing this flag makes the toolkit re-query OpenLecturerProfileCommand's CanExecute, so
    /// bound controls enable or disable without a manual refresh.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenLecturerProfileCommand))]
    private bool _canOpenLecturerProfile;

    #endregion
    
    #region Commands

    [RelayCommand]
    private async Task InitAsync(ClassScheduleDetailsArgs id, CancellationToken cancellationToken)
    {
        try
        {
            // If this call throws, the flag below is not updated, so on a first failed init it
            // stays false.
            ScheduleEvent = await _classSchedulesService.GetScheduleDetailsAsync(id.EventId, id.ScheduleType, cancellationToken);
            // The lecturer command's CanExecute reads this flag, so it is set on each init from
            // the session's feature switches.
            CanOpenLecturerProfile = Session.FeatureManager.IsEnabled("AllowOpenLecturerProfile");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load class schedules");
            await HandleException(ex);
        }
    }
    
    /// <summary>
    /// Runs only while CanOpenLecturerProfile is true.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanOpenLecturerProfile))]
    private async Task OpenLecturerProfileAsync(ClassScheduleEventLecturer lecturer, CancellationToken cancellationToken)
    {
        // A null lecturer parameter is ignored.
        if (lecturer is null)
        {
            return;
        }
        
        try
        {
            // The lecturer's Id travels to the route as the navigation parameter named "Id".
            await UIService.Navigation.GoToAsync("LecturerProfilePage", ("Id", lecturer.Id));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to navigate to lecturer profile page");
            await HandleException(ex);
        }
    }
    
    [RelayCommand]
    private async Task OpenCommentsContentAsync(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return;
        }

        // "\b(?:https?://|www\.)\S+\b"
        Regex regex = new Regex($@"\b(?:https?://|www\.)\S+\b", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        MatchCollection matches = regex.Matches(value);

        if (matches.Count == 0)
        {
            return;
        }

        // Only the first link in the comments is opened.
        string url = matches[0].Value;

        if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
        {
            url = "https://" + url;
        }

        await Browser.OpenAsync(new Uri(url), BrowserLaunchMode.SystemPreferred);
    }
    
    #endregion
}
