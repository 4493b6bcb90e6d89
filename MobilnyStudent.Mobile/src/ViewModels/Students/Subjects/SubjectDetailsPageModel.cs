/*
 * Loads one subject's details for display and offers navigation from them to the subject's class
 * schedule and to a lecturer's profile. InitAsync fetches the details by the subject's id and
 * type, then reads two feature flags that gate the two navigation commands. A failed load logs the
 * error, hands it to HandleException and leaves the page. The navigation commands show a local
 * error alert instead of leaving the page when they fail.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Core.Services.Students.Subjects;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Students.Subjects;

public partial class SubjectDetailsPageModel : ViewModelBase
{
	private readonly ILogger<SubjectDetailsPageModel> _logger;
	private readonly ISubjectsService _subjectsService;

	[ObservableProperty]
	private SubjectDetails _model;

	#region Properties & Fields & Constructors

	public SubjectDetailsPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<SubjectDetailsPageModel> logger, ISubjectsService subjectsService)
		: base(uiService, session)
	{
		_logger = logger;
		_subjectsService = subjectsService;
	}

	/// <summary>
	/// Plain property with no change notification, set only in InitAsync, so the matching command
	/// is re-queried by an explicit NotifyCanExecuteChanged call. Both flags stay false if the
	/// details fail to load.
	/// </summary>
	public bool CanOpenSubjectSchedule { get; private set; }
	public bool CanOpenLecturerProfilePage { get; private set; }

	#endregion

	#region Commands

	[RelayCommand]
	private async Task InitAsync(Subject subject, CancellationToken cancellationToken)
	{
		try
		{
			// Flags are read only after the details load succeeds, so an exception here skips them
			// and both commands stay disabled.
			Model = await _subjectsService.GetSubjectDetailsAsync(subject.Id, (int)subject.Type, cancellationToken);
			CanOpenSubjectSchedule = Session.FeatureManager.IsEnabled("AllowOpenSubjectSchedule");
			OpenClassScheduleCommand.NotifyCanExecuteChanged();
			CanOpenLecturerProfilePage = Session.FeatureManager.IsEnabled("AllowOpenLecturerProfile");
			OpenLecturerProfileCommand.NotifyCanExecuteChanged();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load subject details for id {Id}", subject.Id);
			await HandleException(ex);
			await UIService.Navigation.GoBackAsync();
		}
	}

	[RelayCommand(CanExecute = nameof(CanOpenSubjectSchedule))]
	private async Task OpenClassScheduleAsync(SubjectModuleDetails subject)
	{
		try
		{
			// A missing session user or user id throws here and ends in the local error alert
			// below, not in navigation.
			var user = Session.User!;
			var request = new ClassScheduleRequest(subject.Id, ScheduleType.Subject, user.Id!.Value, user.PersonType);
			await UIService.Navigation.GoToAsync("ClassSchedulePage", ("Id", request));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open subject class schedule page for id {Id}", subject.Id);
			await UIService.Dialog.AlertAsync(Alerts.LocalError);
		}
	}

	[RelayCommand(CanExecute = nameof(CanOpenLecturerProfilePage))]
	private async Task OpenLecturerProfileAsync(Lecturer lecturer)
	{
		if (lecturer is null)
			return;

		try
		{
			await UIService.Navigation.GoToAsync("LecturerProfilePage", ("Id", lecturer.Id));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open lecturer profile page for id {Id}", lecturer.Id);
			await UIService.Dialog.AlertAsync(Alerts.LocalError);
		}
	}

	#endregion
}
