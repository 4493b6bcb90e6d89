/*
 * Loads the signed-in user's groups split by semester and shows one semester at a time. InitAsync
 * fills SemesterGroups from the groups service and picks a semester. The previous and next
 * commands step through that list by index. Groups mirrors the selected semester's groups and is
 * refilled by every method that changes the selection.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Groups;
using MobilnyStudent.Core.Services.Students.Groups;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Students.Groups;

public partial class GroupsPageModel : ViewModelBase
{
	private readonly ILogger<GroupsPageModel> _logger;
	private readonly IGroupsService _groupsService;

	/// <summary>
	/// Changing the selection re-evaluates both navigation commands, so the buttons enable or
	/// disable as the user moves through the list.
	/// </summary>
	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(GoToPrevSemesterCommand))]
	[NotifyCanExecuteChangedFor(nameof(GoToNextSemesterCommand))]
	private SemesterGroups? _selectedSemester;

	public ObservableCollection<SemesterGroups> SemesterGroups { get; } = [];

	public ObservableCollection<Group> Groups { get; } = [];

	public GroupsPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<GroupsPageModel> logger, IGroupsService groupsService) 
		: base(uiService, session)
	{
		_logger = logger;
		_groupsService = groupsService;
	}

	/// <summary>
	/// With three semesters loaded, index 0 disables previous and index 2 disables next; a null
	/// selection or an empty list disables both.
	/// </summary>
	public bool CanGoPrevSemester => SelectedSemester is not null && SemesterGroups.IndexOf(SelectedSemester) > 0;

	public bool CanGoNextSemester => SelectedSemester is not null && SemesterGroups.IndexOf(SelectedSemester) < SemesterGroups.Count - 1;

	[RelayCommand]
	private async Task InitAsync(CancellationToken cancellationToken)
	{
		try
		{
			// The id is kept so that a reload lands on the semester the user was viewing rather
			// than on a fresh default.
			var selectedSemesterId = SelectedSemester?.Semester.Id;
			SelectedSemester = null;

			SemesterGroups.Clear();
			Groups.Clear();

			User user = Session.User;
			var semesterGroups = await _groupsService.GetGroupsAsync(user.Id!.Value, user.PersonType, cancellationToken);
			foreach (var semesterGroup in semesterGroups)
				SemesterGroups.Add(semesterGroup);

			// This runs only after the list is filled, so the command checks see the final list.
			// If semester 5 was shown and the service returns 3, 4 and 5, semester 5 is
			// reselected; if it returns 6 and 7, the last one, 7, is chosen; an empty result
			// leaves the selection null.
			SelectedSemester = SemesterGroups.FirstOrDefault(x => x.Semester.Id == selectedSemesterId) ?? SemesterGroups.LastOrDefault();
			
			foreach (var group in SelectedSemester?.Groups ?? [])
				Groups.Add(group);
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load student groups");
			await HandleException(ex);
		}
	}

	[RelayCommand(CanExecute = nameof(CanGoPrevSemester))]
	private async Task GoToPrevSemesterAsync()
	{
		if (SelectedSemester is null)
			return;

		try
		{
			var index = SemesterGroups.IndexOf(SelectedSemester);
			// Index minus one is in range because this command is enabled only when the index is
			// above zero.
			SelectedSemester = SemesterGroups[index - 1];

			Groups.Clear();

			foreach (var group in SelectedSemester?.Groups ?? [])
				Groups.Add(group);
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
		if (SelectedSemester is null)
			return;

		try
		{
			var index = SemesterGroups.IndexOf(SelectedSemester);
			SelectedSemester = SemesterGroups[index + 1];

			Groups.Clear();

			foreach (var group in SelectedSemester?.Groups ?? [])
				Groups.Add(group);
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to switch to next semester");
			await HandleException(ex);
		}
	}
}
