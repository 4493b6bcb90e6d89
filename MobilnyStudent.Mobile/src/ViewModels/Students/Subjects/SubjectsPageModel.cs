/*
 * Shows a student's subjects grouped by semester, one semester at a time, with previous/next
 * stepping and routes to the detail, sign-up and sign-out actions. InitAsync loads all semesters
 * for the session user into SubjectSemesters and copies the selected semester's subjects into
 * Subjects. The stepping commands move SelectedSemester by one index and refill Subjects the same
 * way. Sign-out asks the user to confirm, calls the service, then re-runs InitCommand, which
 * reloads everything while keeping the current semester selected.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Core.Services.Students.Subjects;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using System.Collections.ObjectModel;

namespace MobilnyStudent.Mobile.ViewModels.Students.Subjects;

public partial class SubjectsPageModel : ViewModelBase
{
	private readonly ILogger<SubjectsPageModel> _logger;
	private readonly ISubjectsService _subjectsService;

	/// <summary>
	/// Changing the selection re-queries both stepping commands, whose CanExecute reads the index
	/// of this value in SubjectSemesters.
	/// </summary>
	[ObservableProperty, NotifyCanExecuteChangedFor(nameof(GoToPrevSemesterCommand), nameof(GoToNextSemesterCommand))]
	private SubjectSemester _selectedSemester;

	[ObservableProperty]
	private Subject _selectedSubject;

	public ObservableCollection<SubjectSemester> SubjectSemesters { get; } = new();
	public ObservableCollection<Subject> Subjects { get; } = new();

	#region Properties & Fields & Constructors

	public SubjectsPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<SubjectsPageModel> logger, ISubjectsService subjectsService) : base(uiService, session)
	{
		_logger = logger;
		_subjectsService = subjectsService;
	}

	/// <summary>
	/// Bounds for stepping: with three semesters and the last one (index 2) selected, previous is
	/// allowed (2 &gt; 0) and next is not (2 &lt; 2 is false). A null selection disables both.
	/// </summary>
	public bool CanGoPrevSemester => SelectedSemester is not null && SubjectSemesters.IndexOf(SelectedSemester) > 0;
	public bool CanGoNextSemester => SelectedSemester is not null && SubjectSemesters.IndexOf(SelectedSemester) < (SubjectSemesters.Count - 1);

	#endregion

	#region Commands

	[RelayCommand]
	private async Task InitAsync(CancellationToken cancellationToken)
	{
		try
		{
			// Remembers the current semester id so a reload, such as the one after sign-out,
			// returns to the same semester.
			var selectedSemesterId = SelectedSemester?.Semester.Id;

			SelectedSemester = null;
			SubjectSemesters.Clear();
			Subjects.Clear();

			var user = Session.User!;
			var subjectSemesters = await _subjectsService.GetSubjectsAsync(user.Id!.Value, cancellationToken);
			foreach (var semester in subjectSemesters)
			{
				SubjectSemesters.Add(semester);
			}
			OnPropertyChanged(nameof(SubjectSemesters));

			// If no loaded semester matches the remembered id, the last one in the list is chosen;
			// an empty result leaves the selection null and Subjects empty. This assignment comes
			// after the list is filled, so the stepping commands are re-queried against the full
			// list.
			SelectedSemester = SubjectSemesters.FirstOrDefault(x => x.Semester.Id == selectedSemesterId)
								?? SubjectSemesters.LastOrDefault();

			foreach (var subject in SelectedSemester?.Subjects ?? [])
			{
				Subjects.Add(subject);
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load subjects");
			await HandleException(ex);
		}
	}

	[RelayCommand(CanExecute = nameof(CanGoPrevSemester))]
	private async Task GoToPrevSemesterAsync()
	{
		try
		{
			var currentSemesterIndex = SubjectSemesters.IndexOf(SelectedSemester);

			SelectedSemester = SubjectSemesters[currentSemesterIndex - 1];

			Subjects.Clear();
			foreach (var subject in SelectedSemester?.Subjects ?? [])
			{
				Subjects.Add(subject);
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to switch to previous semester");
			await HandleException(ex);
		}
	}

	[RelayCommand(CanExecute = nameof(CanGoNextSemester))]
	private async Task GoToNextSemesterAsync()
	{
		try
		{
			var currentSemesterIndex = SubjectSemesters.IndexOf(SelectedSemester);

			SelectedSemester = SubjectSemesters[currentSemesterIndex + 1];

			Subjects.Clear();
			foreach (var subject in SelectedSemester?.Subjects ?? [])
			{
				Subjects.Add(subject);
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to switch to next semester");
			await HandleException(ex);
		}
	}

	[RelayCommand]
	private async Task GoToSubjectDetailsPage(Subject subject)
	{
		if (subject is null)
			return;

		try
		{
			// The whole Subject, not just its id, is passed under the "Id" key, unlike the sign-up
			// route, which passes subject.Id.
			await UIService.Navigation.GoToAsync("SubjectDetailsPage", ("Id", subject));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open subject details page for id {Id}", subject.Id);
			await HandleException(ex);
		}
		finally
		{
			// Runs whether or not navigation succeeds, clearing the selected list item.
			SelectedSubject = null;
		}
	}

	[RelayCommand]
	private async Task SubjectSignUpActionAsync(Subject subject)
	{
		if (subject is null)
			return;

		try
		{
			await UIService.Navigation.GoToAsync("SubjectSignUpPage", ("Id", subject.Id));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open subject signup page for id {Id}", subject.Id);
			await HandleException(ex);
		}
	}

	[RelayCommand]
	private async Task SubjectSignOutActionAsync(Subject subject)
	{
		if (subject is null)
			return;

		try
		{
			var result = await UIService.Dialog.AlertAsync(AppResources.Notice, AppResources.SubjectList_SignOutConfirm, AppResources.Yes, AppResources.No);
			// A declined confirmation skips both the service call and the reload.
			if (result)
			{
				await _subjectsService.SignOutOfSubjectAsync(subject.Id);
				await InitCommand.ExecuteAsync(null);
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to sign out from subject with id {Id}", subject.Id);
			await HandleException(ex);
		}
	}

	#endregion
}
