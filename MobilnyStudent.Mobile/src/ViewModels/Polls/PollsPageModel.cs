/*
 * Loads polls grouped by semester and shows only the editable polls of the selected semester in
 * Polls. The semester list itself stays private. InitAsync reloads everything and tries to keep
 * the same semester selected, matched by id. The previous and next commands step through the
 * semester list and refill Polls. Their CanExecute is rechecked on every SelectedSemester change.
 * OpenPollAsync navigates to one of two routes depending on the poll's flags, then clears
 * SelectedPoll.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Polls;
using MobilnyStudent.Core.Services.Polls;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Polls;

public partial class PollsPageModel(
    UIServiceAggregator uiService,
    SessionWrapper session,
    ILogger<PollsPageModel> logger,
    IPollsService pollsService)
    : ViewModelBase(uiService, session)
{
    private readonly ILogger<PollsPageModel> _logger = logger;
    private readonly IPollsService _pollsService = pollsService;

    private ObservableCollection<SemesterPolls> SemesterPolls { get; } = [];

    public ObservableCollection<Poll> Polls { get; } = [];

    /// <summary>
    /// The generated SelectedSemester property raises CanExecuteChanged for both semester commands
    /// on every change, so their enabled state tracks the position in the list.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(GoToPrevSemesterCommand))]
    [NotifyCanExecuteChangedFor(nameof(GoToNextSemesterCommand))]
    private SemesterPolls _selectedSemester;

    [ObservableProperty]
    private Poll _selectedPoll;

    public bool CanGoPrevSemester => SelectedSemester is not null && SemesterPolls.IndexOf(SelectedSemester) > 0;

    /// <summary>
    /// With three semesters and the last one selected, index 2 &lt; 2 is false, so next is disabled
    /// while previous stays enabled.
    /// </summary>
    public bool CanGoNextSemester => SelectedSemester is not null &&
                                     SemesterPolls.IndexOf(SelectedSemester) < SemesterPolls.Count - 1;

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        // The id is read before SelectedSemester is cleared, so the same semester can be found
        // again after the reload.
        var selectedSemesterId = SelectedSemester?
            .Semester.Id;

        SelectedSemester = null;

        SemesterPolls.Clear();
        Polls.Clear();

        try
        {
            var semesterPolls = await _pollsService.GetPollsAsync(cancellationToken);

            foreach (var semesterPoll in semesterPolls)
            {
                SemesterPolls.Add(semesterPoll);
            }

            // When no loaded semester matches the remembered id, the last semester is selected, or
            // null if the service returned none.
            SelectedSemester = SemesterPolls
                                   .FirstOrDefault(m => m.Semester.Id == selectedSemesterId) ??
                               SemesterPolls.LastOrDefault();

            var polls = SelectedSemester?
                .Polls
                .Where(x => x.Editable) ?? [];

            foreach (var poll in polls)
            {
                Polls.Add(poll);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to load polls");
            await HandleException(e);
        }
    }

    [RelayCommand(CanExecute = nameof(CanGoPrevSemester))]
    private async Task GoToPrevSemesterAsync()
    {
        try
        {
            // CanExecute allows this only when the index is above 0, so index - 1 stays within the
            // list.
            var index = SemesterPolls.IndexOf(SelectedSemester);
            SelectedSemester = SemesterPolls[index - 1];

            Polls.Clear();

            var polls = SelectedSemester?
                .Polls
                .Where(x => x.Editable) ?? [];

            foreach (var poll in polls)
            {
                Polls.Add(poll);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to switch to previous semester");
            await HandleException(e);
        }
    }

    [RelayCommand(CanExecute = nameof(CanGoNextSemester))]
    private async Task GoToNextSemesterAsync()
    {
        try
        {
            // CanExecute allows this only when the index is below Count - 1, so index + 1 stays
            // within the list.
            var index = SemesterPolls.IndexOf(SelectedSemester);
            SelectedSemester = SemesterPolls[index + 1];

            Polls.Clear();

            var polls = SelectedSemester?
                .Polls
                .Where(x => x.Editable) ?? [];

            foreach (var poll in polls)
            {
                Polls.Add(poll);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to switch to next semester");
            await HandleException(e);
        }
    }

    [RelayCommand]
    private async Task OpenPollAsync(Poll poll)
    {
        // A null poll returns before the try block, so the finally block does not run and
        // SelectedPoll is left unchanged.
        if (poll is null)
        {
            return;
        }

        try
        {
            // For example, a poll with Editable true and CanChooseLecturers true goes to the
            // lecturer selection page. Any other combination opens the form page directly. Both
            // routes receive the poll's Id as the "Id" parameter.
            var route = poll is { Editable: true, CanChooseLecturers: true }
                ? "PollFormLecturerSelectionPage"
                : "PollFormPage";

            await UIService.Navigation.GoToAsync(route ?? string.Empty,
                ("Id", poll.Id));
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to open poll for id {Id}", poll.Id);
            await HandleException(e);
        }
        finally
        {
            // Runs after both successful and failed navigation, resetting the selection.
            SelectedPoll = null;
        }
    }
}
