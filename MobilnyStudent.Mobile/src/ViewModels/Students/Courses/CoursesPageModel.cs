/*
 * Loads the student's courses into a bindable list and, when one is chosen, fetches its details,
 * copies them onto the session user and navigates to the dashboard. InitAsync resets the selection
 * and reloads the list, and any load failure is reported and then ends the session through
 * SessionService. The course id and study dates that SelectCourseAsync stores in Session.User are
 * the session state that later pages read; ChargesPageModel, for example, reads user.Id.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Students.Courses;
using MobilnyStudent.Core.Services.Students.Courses;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Students.Courses;

public partial class CoursesPageModel : ViewModelBase
{
    private readonly ILogger<CoursesPageModel> _logger;
    private readonly ICoursesService _coursesService;
    private readonly SessionService _sessionService;

    public ObservableCollection<Course> Courses { get; } = [];

    [ObservableProperty]
    private Course? _selectedCourse;

    public CoursesPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<CoursesPageModel> logger,
        ICoursesService coursesService,
        SessionService sessionService)
        : base(uiService, session)
    {
        _logger = logger;
        _coursesService = coursesService;
        _sessionService = sessionService;
    }

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Selection and list are emptied before the await, so a reload never shows the
            // previous courses next to the new ones.
            SelectedCourse = null;
            Courses.Clear();

            foreach (var course in await _coursesService.GetCoursesAsync(cancellationToken))
            {
                Courses.Add(course);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to load student courses for person id {Id}", Session.User.PersonId);
            await HandleException(e);
            // Any load error, cancellation included, is shown and then followed by logout, so the
            // user is not left on an empty course list.
            await _sessionService.LogoutAsync(cancellationToken);
        }
    }

    [RelayCommand]
    private async Task SelectCourseAsync(Course? course, CancellationToken cancellationToken)
    {
        if (course == null)
        {
            return;
        }

        try
        {
            var courseDetails = await _coursesService.GetCourseDetailsAsync(course.Id, cancellationToken);
            
            var user = Session.User;
            
            // Session.User is changed only after the details call succeeds, so a failed call
            // leaves the previous course in the session; the updated object is then assigned back
            // through the setter.
            user.Id = course.Id;
            user.StudyDateFrom = courseDetails.StudyDateFrom;
            user.StudyDateTo = courseDetails.StudyDateTo;
            user.UnreadAnnouncementCount = courseDetails.UnreadAnnouncementCount;
            
            Session.User = user;

            // The leading // makes this an absolute Shell route.
            await UIService.Navigation.GoToAsync("//DashboardPage");
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to select course with id {Id}", course.Id);
            await HandleException(e);
        }
        finally
        {
            // Runs on success and failure alike, clearing the chosen item.
            SelectedCourse = null;
        }
    }

    [RelayCommand]
    private async Task LogoutAsync() 
    {
        await _sessionService.LogoutAsync();
    }
}
