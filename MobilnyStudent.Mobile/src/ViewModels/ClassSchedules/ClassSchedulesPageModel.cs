/*
 * Builds the list of schedule kinds the user may open, adding one entry per enabled feature flag,
 * and opens the schedule page for a chosen entry. OpenClassSchedulePage builds a request from the
 * session user and the entry's ScheduleType and passes it under the "Id" key, which the schedule
 * page's InitAsync uses in place of building its own. After a navigation attempt, successful or
 * failed, it clears SelectedSchedule.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Services.ClassSchedules;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using System.Collections.ObjectModel;
using MobilnyStudent.Mobile.Resources.Localization;

namespace MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class ClassSchedulesPageModel : ViewModelBase
{
	private readonly ILogger<ClassSchedulesPageModel> _logger;
	private readonly IClassSchedulesService _classSchedulesService;

	public ObservableCollection<ClassScheduleItem> Schedules { get; } = new();

	public ClassSchedulesPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<ClassSchedulesPageModel> logger, IClassSchedulesService classSchedulesService) : base(uiService, session)
	{
		_logger = logger;
		_classSchedulesService = classSchedulesService;
	}

	[ObservableProperty]
	private ClassScheduleItem _selectedSchedule = null!;

	[RelayCommand]
	private async Task InitAsync(CancellationToken cancellationToken)
	{
		try
		{
			// Clearing first keeps repeated InitAsync runs from duplicating entries.
			Schedules.Clear();


			// Each entry depends on its own flag; with both flags off the list stays empty.
			if (Session.FeatureManager.IsEnabled("ScheduleMySchedule"))
			{
				Schedules.Add(new ClassScheduleItem("\xf007", AppResources.ClassScheduleList_MyPlan, ScheduleType.Student));
			}
	
			if (Session.FeatureManager.IsEnabled("ScheduleMyGroup"))
			{
				Schedules.Add(new ClassScheduleItem("\xf0c0", AppResources.ClassScheduleList_MyGroupPlan, ScheduleType.GroupsForStudent));
			}
			
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to load class schedules");
			await HandleException(e);
		}
	}

	[RelayCommand]
	private async Task OpenClassSchedulePage(ClassScheduleItem schedule)
	{
		if (schedule == null)
		{
			return;
		}
		try
		{
			var user = Session.User;
			// The user's id serves as both the first and third constructor argument; Id must have
			// a value.
			var request = new ClassScheduleRequest(user.Id!.Value, schedule.Type, user.Id.Value, user.PersonType);
			await UIService.Navigation.GoToAsync(nameof(Views.ClassSchedules.ClassSchedulePage), ("Id", request));
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to open schedule page for type {Type}", schedule.Type);
			await HandleException(e);
		}
		finally
		{
			// Runs after navigation or failure; the null check above returns before the try, so it
			// never runs for a null item.
			SelectedSchedule = null!;
		}
	}
}

/// <summary>
/// Display entry pairing an icon glyph and localized name with the ScheduleType used to build the
/// request.
/// </summary>
public class ClassScheduleItem
{
	public ClassScheduleItem(string icon, string name, ScheduleType type)
	{
		Icon = icon;
		Name = name;
		Type = type;
	}

	public string Icon { get; set; }
	public string Name { get; set; }
	public ScheduleType Type { get; set; }
}
