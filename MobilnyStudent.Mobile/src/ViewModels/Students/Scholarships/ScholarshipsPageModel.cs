/*
 * Lists the user's scholarships grouped by semester, showing one semester at a time with previous
 * and next navigation. InitAsync reloads all groups, tries to keep the semester that was selected
 * before, and otherwise picks the last one. Scholarships mirrors the selected group and is
 * refilled each time the selection moves. The selected group's position in SemesterScholarships
 * decides whether the previous and next commands can run. Tapping a scholarship opens its details
 * page and then clears the selection.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MobilnyStudent.Core.Models.Students.Scholarships;
using MobilnyStudent.Core.Services.Students.Scholarships;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace MobilnyStudent.Mobile.ViewModels.Students.Scholarships
{
    public partial class ScholarshipsPageModel : ViewModelBase
    {
        private readonly ILogger<ScholarshipsPageModel> _logger;
        private readonly IScholarshipsService _scholarshipsService;

        /// <summary>
        /// Holds the groups in the order the service returns them, and that order is the previous
        /// and next order.
        /// </summary>
        public ObservableCollection<SemesterScholarships> SemesterScholarships { get; } = new();
        /// <summary>
        /// Holds only the selected semester's scholarships; it is refilled by InitAsync and by both
        /// navigation commands.
        /// </summary>
        public ObservableCollection<Scholarship> Scholarships { get; } = new();

        /// <summary>
        /// Setting this re-evaluates CanExecute on both navigation commands.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(GoToPrevSemesterCommand))]
        [NotifyCanExecuteChangedFor(nameof(GoToNextSemesterCommand))]
        private SemesterScholarships? _selectedSemesterScholarships;

        [ObservableProperty]
        private Scholarship? _selectedScholarship;

        public ScholarshipsPageModel(
            UIServiceAggregator uiService,
            SessionWrapper session,
            ILogger<ScholarshipsPageModel> logger,
            IScholarshipsService scholarshipsService)
            : base(uiService, session)
        {
            _logger = logger;
            _scholarshipsService = scholarshipsService;
        }

        /// <summary>
        /// Example: with three groups and the second selected, the index is 1, so 1 &gt; 0 enables
        /// previous and 1 &lt; 2 enables next.
        /// </summary>
        public bool CanGoPrevSemester => 
            SelectedSemesterScholarships is not null && 
            SemesterScholarships.IndexOf(SelectedSemesterScholarships) > 0;
        
        public bool CanGoNextSemester =>
            SelectedSemesterScholarships is not null &&
            SemesterScholarships.IndexOf(SelectedSemesterScholarships) < SemesterScholarships.Count - 1;

        [RelayCommand]
        private async Task InitAsync(CancellationToken cancellationToken)
        {
            try
            {
                // The id is captured before the lists are cleared so the same semester can be
                // selected again after the reload.
                var selectedSemesterId = SelectedSemesterScholarships?.Semester.Id;
                // Clearing the selection first disables both navigation commands while the
                // collections are empty.
                SelectedSemesterScholarships = null;
                SemesterScholarships.Clear();
                Scholarships.Clear();

                var user = Session.User;

                var semesters = await _scholarshipsService
                    .GetScholarshipsAsync(user.Id!.Value, cancellationToken);

                foreach (var semester in semesters) SemesterScholarships.Add(semester);
                // If the old id is not found, the last group is used. If the service returned no
                // groups, the selection stays null and Scholarships stays empty.
                SelectedSemesterScholarships = SemesterScholarships.FirstOrDefault(x => x.Semester.Id == selectedSemesterId)
                                            ?? SemesterScholarships.LastOrDefault(); //ustawia ostatni semestr, jeśli nie ma takiego samego zgrupowania jak poprzednio

                foreach (var scholarship in SelectedSemesterScholarships?.Scholarships ?? [])
                    Scholarships.Add(scholarship);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to load scholarships");
                await HandleException(ex);
            }
        }

        [RelayCommand(CanExecute = nameof(CanGoPrevSemester))]
        private async Task GoToPrevSemesterAsync()
        {
            try
            {
                // The null-forgiving operator relies on CanGoPrevSemester requiring a selection,
                // and its check that the index is above 0 keeps index - 1 in range.
                var index = SemesterScholarships.IndexOf(SelectedSemesterScholarships!);
                SelectedSemesterScholarships = SemesterScholarships[index - 1];
                Scholarships.Clear();
                foreach (var scholarship in SelectedSemesterScholarships?.Scholarships ?? [])
                    Scholarships.Add(scholarship);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to switch to previous semester");
                await UIService.Dialog.AlertAsync(Alerts.LocalError);
            }
        }
        
        [RelayCommand(CanExecute = nameof(CanGoNextSemester))]
        private async Task GoToNextSemesterAsync()
        {
            try
            {
                // CanGoNextSemester requires the index to be below Count - 1, so index + 1 is
                // always a valid position here.
                var index = SemesterScholarships.IndexOf(SelectedSemesterScholarships!);
                SelectedSemesterScholarships = SemesterScholarships[index + 1];
                Scholarships.Clear();
                foreach (var scholarship in SelectedSemesterScholarships?.Scholarships ?? [])
                    Scholarships.Add(scholarship);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to switch to next semester");
                await UIService.Dialog.AlertAsync(Alerts.LocalError);
            }
        }
        
        [RelayCommand]
        private async Task GoToScholarshipPayoutsAsync(Scholarship? scholarship)
        {
            if (scholarship is null) return;

            try
            {
                // The details page is reached by its route name and receives the scholarship id
                // under the key Id.
                await UIService.Navigation.GoToAsync("ScholarshipDetailsPage", ("Id", scholarship.Id));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to open scholarship details page for id {Id}", scholarship.Id);
                await UIService.Dialog.AlertAsync(Alerts.LocalError);
            }
            finally
            {
                // This runs whether or not navigation succeeds, so no item is left selected and
                // tapping the same scholarship again still fires.
                SelectedScholarship = null;
            }
        }
    }
}
