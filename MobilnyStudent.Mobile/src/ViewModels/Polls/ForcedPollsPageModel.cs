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

public partial class ForcedPollsPageModel : ViewModelBase
{
	private readonly ILogger<ForcedPollsPageModel> _logger;
	
	private readonly IPollsService _pollsService;
	private readonly SessionService _sessionService;

	public ObservableCollection<Poll> Polls { get; } = [];

	public ForcedPollsPageModel(
		UIServiceAggregator uiService,
		SessionWrapper session,
		ILogger<ForcedPollsPageModel> logger,
		IPollsService pollsService,
		SessionService sessionService
	) : base(uiService, session)
	{
		_logger = logger;
		_pollsService = pollsService;
		_sessionService = sessionService;
	}
	
	/// <summary>
	/// Keeps only mandatory polls; with none left the student is sent straight to the dashboard and
	/// marked as having skipped.
	/// </summary>
	[RelayCommand]
	private async Task InitAsync(CancellationToken cancellationToken)
	{
		try
		{
			var availablePolls = await _pollsService.GetCurrentPollsAsync(cancellationToken);
			
			// Cleared before refilling so repeated init calls do not duplicate entries.
			Polls.Clear();
			foreach (var poll in availablePolls.Where(x => x.Mandatory))
				Polls.Add(poll);
			
			if (!Polls.Any())
			{
				Session.HasSkippedPolls = true;
				// Execution continues after this navigation, so the skip flag below is still
				// computed for the empty list.
				await UIService.Navigation.GoToAsync("//DashboardPage");
			}

			// Skipping is allowed when the feature flag lifts the limit, or when no mandatory poll
			// has reached its view limit; an empty list counts as allowed.
			CanSkipCompletingPolls = Session.FeatureManager.IsEnabled("PollsIgnoreSkipLimit")
				|| Polls.Where(x => x.Mandatory).All(x => !x.ViewLimitReached);
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load forced polls");
			await HandleException(ex);
		}
	}

	[RelayCommand]
	private async Task OpenPollAsync(Poll? poll)
	{
		if (poll == null)
			return;
		
		try
		{
			// Only editable polls that allow choosing lecturers go through lecturer selection
			// first; all others open the form directly.
			var pollPage = poll is { Editable: true, CanChooseLecturers: true }
				? "PollFormLecturerSelectionPage"
				: "PollFormPage";
			
			await UIService.Navigation.GoToAsync(pollPage, ("Id", poll.Id));
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open poll for id {Id}", poll.Id);
			await HandleException(ex);
		}
		finally
		{
			// Clearing the selection lets the same poll be tapped again to reopen it.
			SelectedPoll = null;
		}
	}

	[ObservableProperty] private Poll? _selectedPoll;
	
	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(SkipCompletingPollsCommand))]
	private bool _canSkipCompletingPolls;
	
	[RelayCommand(CanExecute = nameof(CanSkipCompletingPolls))]
	private async Task SkipCompletingPollsAsync(CancellationToken cancellationToken)
	{
		try
		{
			// With the skip-limit flag on, the server is not told about the skip; only the local
			// session flag is set.
			if (!Session.FeatureManager.IsEnabled("PollsIgnoreSkipLimit"))
			{
				await _pollsService.SkipPollsAsync(Polls
					.Where(x => x.Mandatory)
					.Select(x => x.Id), cancellationToken);
			}

			Session.HasSkippedPolls = true;
			await UIService.Navigation.GoToAsync("//DashboardPage");
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to skip forced polls");
			await HandleException(ex);
		}
	}

	[RelayCommand]
	private async Task LogoutAsync()
	{
		await _sessionService.LogoutAsync();
	}
}
