using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Polls;
using MobilnyStudent.Core.Services.Polls;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Mobile.ViewModels;

namespace MobilnyStudent.Mobile.ViewModels.Polls;

public partial class PollFormLecturerSelectionPageModel : ViewModelBase
{
	private readonly ILogger<PollFormLecturerSelectionPageModel> _logger;
	
	private readonly IPollsService _pollsService;

	public ObservableCollection<PollLecturerSelectionModel> Lecturers { get; } = [];

	public PollFormLecturerSelectionPageModel(
		UIServiceAggregator uiService,
		SessionWrapper session,
		ILogger<PollFormLecturerSelectionPageModel> logger,
		IPollsService pollsService
	) : base(uiService, session)
	{
		_logger = logger;
		_pollsService = pollsService;
	}

	[ObservableProperty] private PollForm? _pollForm;
	
	[RelayCommand]
	private async Task InitAsync(int id, CancellationToken cancellationToken)
	{
		try
		{
			PollForm = await _pollsService.GetPollDetailsAsync(id, cancellationToken);
			
			var lecturers = await _pollsService.GetPollLecturersAsync(id, cancellationToken);
			Lecturers.Clear();
			foreach (var lecturer in lecturers)
				Lecturers.Add(new PollLecturerSelectionModel(lecturer) { IsSelected = PollForm.AnswerSets.Any(y => y.LecturerId == lecturer.Id) });
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load poll lecturer selection");
			await HandleException(ex);
			// Going back keeps the user off a page whose form or lecturer list failed to load.
			await UIService.Navigation.GoBackAsync();
		}
	}

	[RelayCommand]
	private async Task OpenPollFormAsync(CancellationToken cancellationToken)
	{
		try
		{
			var selectedLecturers = Lecturers
				.Where(x => x.IsSelected)
				.Select(x => x.Payload)
				.ToArray();

			// If any answer set requires a lecturer, at least one must be picked; otherwise an
			// empty selection is sent as is.
			if (PollForm.AnswerSets.Any(x => x.MustChooseLecturer) && selectedLecturers.Length == 0)
			{
				await UIService.Dialog.AlertAsync(UIService.Alerts.Error(AppResources.ResourceManager.GetString("PollFormLecturerSelection_YouMustChooseLecturers")!));
				return;
			}

			var selectedLecturerIds = selectedLecturers.Select(x => x.Id);
			// The selection is saved before navigating, so the form page opens with the chosen
			// lecturers; a save failure keeps the user here.
			await _pollsService.UpdatePollLecturersAsync(PollForm.Id, selectedLecturerIds, cancellationToken);

			await UIService.Navigation.GoToAsync("PollFormPage", ("Id", PollForm.Id));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open poll page for id {Id}", PollForm?.Id);
			await HandleException(ex);
		}
	}
}

/// <summary>
/// Wraps a payload with a selection flag for list binding; the flag does not raise change
/// notifications.
/// </summary>
public class SelectionModel<T>(T payload) where T : class
{
	public T Payload { get; set; } = payload;
	public bool IsSelected { get; set; }
}

public class PollLecturerSelectionModel(PollLecturer payload) : SelectionModel<PollLecturer>(payload);
