/*
 * Drives a month-calendar schedule page. InitAsync reads the session user and academy
 * configuration to set the calendar bounds, first weekday, empty-state image and request, then
 * loads the month around the selected date and that day's events. LoadEventsForMonthAsync rewrites
 * the date range of the shared ScheduleRequest and replaces Events. LoadEventsForDateAsync
 * refetches only when the date leaves the month in CurrentlyDisplayedDate, then filters Events
 * into DayEvents and stores the date in the session. ScheduleRequest must be set before any month
 * load, since loads return early while it is null; failures are logged and passed to
 * HandleException.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Services.ClassSchedules;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

namespace MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class ClassSchedulePageModel : ViewModelBase
{
	private readonly ILogger<ClassSchedulePageModel> _logger;
	private readonly IClassSchedulesService _classSchedulesService;

	public ClassSchedulePageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<ClassSchedulePageModel> logger, IClassSchedulesService classSchedulesService)
		: base(uiService, session)
    {
		_logger = logger;
		_classSchedulesService = classSchedulesService;
	}

	/// <summary>
	/// Null until InitAsync runs; each month load overwrites its DateFrom and DateTo, so it
	/// describes the last requested month.
	/// </summary>
	public ClassScheduleRequest? ScheduleRequest { get; set; }
	public DateTime CurrentlyDisplayedDate { get; set; } // Use in 'LoadEventsForMonthAsync' to avoid double load.

	/// <summary>
	/// Holds every event of the loaded month; DayEvents is the subset for the selected day.
	/// </summary>
	public ObservableCollection<ClassScheduleEvent> Events { get; } = new();
	public ObservableCollection<ClassScheduleEvent> DayEvents { get; } = new();

	[ObservableProperty]
	private DateTime _minDate = DateTime.MinValue;
	[ObservableProperty]
	private DateTime _maxDate = DateTime.MaxValue;
	[ObservableProperty]
	private DateTime _selectedDate = DateTime.Today;
	[ObservableProperty]
	private DayOfWeek _firstDayOfWeek;
	[ObservableProperty]
	private byte[]? _noEventsImageBytes;
	[ObservableProperty]
	private ClassScheduleEvent _selectedEvent = null!;

	[RelayCommand]
	private async Task InitAsync(ClassScheduleRequest? id, CancellationToken cancellationToken)
	{
		try
		{
			var user = Session.User;
			FirstDayOfWeek = Session.Language.DateTimeFormat.FirstDayOfWeek;
			// Missing study dates fall back to the widest DateTime range, leaving the calendar
			// unbounded.
			MinDate = user.StudyDateFrom ?? DateTime.MinValue;
			MaxDate = user.StudyDateTo ?? DateTime.MaxValue;
			// Restores the day last shown, which LoadEventsForDateAsync stores in the session.
			SelectedDate = Session.LastScheduleDate ?? DateTime.Today;
			NoEventsImageBytes = user.PersonType == Core.Models.Session.PersonType.Student
				? Session.AcademyConfiguration.StudentConfiguration.ClassSchedules.NoEventsImage
				: Session.AcademyConfiguration.LecturerConfiguration.ClassSchedules.NoEventsImage;
			// A request passed in by navigation wins; otherwise it targets the user's own
			// schedule, Student type for students and Lecturer for any other person type. user.Id
			// must have a value.
			ScheduleRequest = id ?? new ClassScheduleRequest(user.Id!.Value, user.PersonType == Core.Models.Session.PersonType.Student
				? ScheduleType.Student
				: ScheduleType.Lecturer, user.Id.Value, user.PersonType);
			// Loading the month first means the date load below finds a matching
			// CurrentlyDisplayedDate and only filters, with no second fetch.
			await LoadEventsForMonthCommand.ExecuteAsync(SelectedDate);
			await LoadEventsForDateCommand.ExecuteAsync(SelectedDate);
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to load class schedules");
			await HandleException(e);
		}
	}

	[RelayCommand]
	private async Task LoadEventsForMonthAsync(DateTime date, CancellationToken cancellationToken)
	{
		if (ScheduleRequest is null)
		{
			return;
		}
		try
		{
			// Set before the fetch, so a failed fetch still marks the new month as displayed.
			CurrentlyDisplayedDate = date;
			// For any day in March, DateFrom is March 1 and DateTo is April 1 minus one day, March
			// 31; December rolls over into January before stepping back.
			ScheduleRequest.DateFrom = new DateTime(date.Year, date.Month, 1);
			ScheduleRequest.DateTo = ScheduleRequest.DateFrom.AddMonths(1).AddDays(-1);
			var events = await _classSchedulesService.GetScheduleAsync(ScheduleRequest, cancellationToken);
			// Cleared only after the fetch returns, so a throwing fetch keeps the previous month's
			// events.
			Events.Clear();
			foreach (var e in events)
			{
				Events.Add(e);
			}
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to load class schedules for date {Date}", date);
			await HandleException(e);
		}
	}

	[RelayCommand]
	private async Task LoadEventsForDateAsync(DateTime? date)
	{
		if (date is null)
		{
			return;
		}
		try
		{
			var currentlyDisplayedDate = CurrentlyDisplayedDate;
			// Year and month are both compared, so the same month in another year also forces a
			// refetch.
			if (currentlyDisplayedDate.Year != date.Value.Year || currentlyDisplayedDate.Month != date.Value.Month)
			{
				await LoadEventsForMonthCommand.ExecuteAsync(date); // Force to load events for the new month
			}
			DayEvents.Clear();
			// Compares calendar days only, ignoring the time of each event.
			foreach (var e in Events.Where(x => x.Date.Date == date.Value.Date))
			{
				DayEvents.Add(e);
			}
			// Reached only when filtering succeeds.
			Session.LastScheduleDate = date;
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to load class schedules for date {Date}", date);
			await HandleException(e);
		}
	}

	[RelayCommand]
	private async Task OpenScheduleEventDetailsAsync(ClassScheduleEvent scheduleEvent)
	{
		if (scheduleEvent == null)
		{
			return;
		}
		try
		{
			// Passes the event id and the schedule type together under the "Id" key;
			// ScheduleRequest is assumed set by InitAsync.
			await UIService.Navigation.GoToAsync(nameof(Views.ClassSchedules.ClassScheduleEventDetailsPage), ("Id", new ClassScheduleDetailsArgs(scheduleEvent.Id, ScheduleRequest!.Type)));
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to load class schedule event details for id {Id}", scheduleEvent.Id);
			await HandleException(e);
		}
	}

	[RelayCommand]
	private async Task OpenCommentsContentAsync(string? value)
	{
		if (string.IsNullOrWhiteSpace(value))
		{
			return;
		}

		var regex = new Regex(@"\b(?:https?://|www\.)\S+\b", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		var matches = regex.Matches(value);
		if (matches.Count == 0)
		{
			return;
		}
		// Only the first link found in the text is opened.
		var link = matches[0].Value;
		if (!link.StartsWith("http", StringComparison.OrdinalIgnoreCase))
		{
			link = "https://" + link;
		}
		await Browser.OpenAsync(new Uri(link));
	}
}
