/*
 * Shows dormitory applications one semester at a time, with previous and next commands stepping
 * through the semester list in its loaded order. InitAsync reloads the semesters, keeps the
 * earlier selection when its id still exists, and fetches applications for the chosen semester;
 * the step commands move the selection and then refetch. Changing SelectedSemester re-evaluates
 * both step commands' CanExecute, so their enabled state follows the position in the list.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Students.Dormitories;
using MobilnyStudent.Core.Services.Students.Dormitories;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using Semester = MobilnyStudent.Core.Models.Common.Semester;

namespace MobilnyStudent.Mobile.ViewModels.Students.Dormitories;

public partial class SubmissionsPageModel : ViewModelBase
{
    private readonly ILogger<SubmissionsPageModel> _logger;
    private readonly IDormitoriesService _dormitoriesService;

    public ObservableCollection<Semester> Semesters { get; } = [];
    public ObservableCollection<DormitoryApplication> Applications { get; } = [];

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(GoToPrevSemesterCommand))]
    [NotifyCanExecuteChangedFor(nameof(GoToNextSemesterCommand))]
    private Semester? _selectedSemester;

    public SubmissionsPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<SubmissionsPageModel> logger,
        IDormitoriesService dormitoriesService)
        : base(uiService, session)
    {
        _logger = logger;
        _dormitoriesService = dormitoriesService;
    }

    /// <summary>
    /// These index checks gate the step commands: with three semesters, index 0 allows only next,
    /// index 2 only previous, and index 1 both.
    /// </summary>
    public bool CanGoPrevSemester => SelectedSemester != null && Semesters.IndexOf(SelectedSemester) > 0;
    public bool CanGoNextSemester => SelectedSemester != null && Semesters.IndexOf(SelectedSemester) < Semesters.Count - 1;

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            // The id is read before clearing, so a refresh returns to the same semester. If that
            // semester is gone or none was selected, the last one is chosen, and an empty list
            // leaves no selection and skips the fetch.
            var selectedSemesterId = SelectedSemester?.Id;
            SelectedSemester = null;
            Semesters.Clear();
            Applications.Clear();
            
            foreach (var semester in await _dormitoriesService.GetSemestersAsync(cancellationToken))
            {
                Semesters.Add(semester);
            }
            
            SelectedSemester = Semesters.FirstOrDefault(x => x.Id == selectedSemesterId) ?? Semesters.LastOrDefault();

            if (SelectedSemester != null)
            {
                await FetchApplicationsInSemesterAsync(SelectedSemester.Id, cancellationToken);
            }
            
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to load dormitory submissions");
            await HandleException(e);
        }
    }

    [RelayCommand(CanExecute = nameof(CanGoPrevSemester))]
    private async Task GoToPrevSemesterAsync(CancellationToken cancellationToken)
    {
        try
        {
            // The ! relies on CanExecute having required a selection. Service failures are caught
            // inside the fetch, so this catch only sees errors from the selection step.
            var currentIndex = Semesters.IndexOf(SelectedSemester!);
            SelectedSemester = Semesters[currentIndex - 1];
            await FetchApplicationsInSemesterAsync(SelectedSemester.Id, cancellationToken);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to switch to previous semester");
            await UIService.Dialog.AlertAsync(Alerts.LocalError);
        }
    }

    [RelayCommand(CanExecute = nameof(CanGoNextSemester))]
    private async Task GoToNextSemesterAsync(CancellationToken cancellationToken)
    {
        try
        {
            var currentIndex = Semesters.IndexOf(SelectedSemester!);
            SelectedSemester = Semesters[currentIndex + 1];
            await FetchApplicationsInSemesterAsync(SelectedSemester.Id, cancellationToken);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to switch to next semester");
            await UIService.Dialog.AlertAsync(Alerts.LocalError);
        }
    }

    /// <summary>
    /// Catches its own failures and shows a server-error alert, so service errors are handled here
    /// rather than in the callers. The list is cleared before the call, so a failure leaves it
    /// empty instead of showing another semester's applications.
    /// </summary>
    private async Task FetchApplicationsInSemesterAsync(int semesterId, CancellationToken cancellationToken)
    {
        try
        {
            Applications.Clear();
            
            foreach (var application in await _dormitoriesService.GetApplicationsAsync(semesterId, semesterId, cancellationToken))
            {
                Applications.Add(application);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to fetch dormitory applications for semester {Id}", semesterId);
            await UIService.Dialog.AlertAsync(Alerts.ServerError);
        }
    }
}
