/*
 * Loads one syllabus's semesters from the syllabus service and shows them one semester at a time.
 * InitAsync fills SemesterSubjectsSyllabuses, picks a semester, and copies that semester's subject
 * syllabuses into SubjectsSyllabuses. The previous and next commands move the selection by one
 * position and refill SubjectsSyllabuses the same way. Because SelectedSemester notifies both
 * commands, their enabled state follows the selection. Failures are logged and passed to
 * HandleException, and a failed load also navigates back.
 */
using System.Collections.ObjectModel;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Core.Services.Students.Syllabuses;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Students.Syllabuses;

public partial class SyllabusDetailsPageModel : ViewModelBase
{
    private readonly ILogger<SyllabusDetailsPageModel> _logger;
    private readonly ISyllabusesService _syllabusesService;

    public SyllabusDetailsPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<SyllabusDetailsPageModel> logger,
        ISyllabusesService syllabusesService)
        : base(uiService, session)
    {
        _logger = logger;
        _syllabusesService = syllabusesService;
    }

    /// <summary>
    /// Each change re-queries CanExecute of both semester commands, so they switch off at either
    /// end of the list and while nothing is selected.
    /// </summary>
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(GoToPrevSemesterCommand))]
    [NotifyCanExecuteChangedFor(nameof(GoToNextSemesterCommand))]
    private SemesterSubjectsSyllabuses? _selectedSemester;

    [ObservableProperty]
    private SubjectSyllabus? _selectedSubjectSyllabus;

    /// <summary>
    /// Holds only the subjects of SelectedSemester; every change of semester clears and refills it.
    /// </summary>
    public ObservableCollection<SubjectSyllabus> SubjectsSyllabuses { get; } = [];

    public ObservableCollection<SemesterSubjectsSyllabuses> SemesterSubjectsSyllabuses { get; } = [];

    [ObservableProperty]
    private string? _name;

    /// <summary>
    /// IndexOf compares by reference equality, so the selected semester must be an object from this
    /// collection.
    /// </summary>
    public bool CanGoPrevSemester
        => this.SelectedSemester is not null
            && this.SemesterSubjectsSyllabuses.IndexOf(this.SelectedSemester) > 0;

    /// <summary>
    /// With three semesters and the last one selected, the index is 2 and 2 &lt; 2 is false, so
    /// next is disabled; an empty collection leaves the selection null, which also gives false.
    /// </summary>
    public bool CanGoNextSemester
        => this.SelectedSemester is not null
            && this.SemesterSubjectsSyllabuses.IndexOf(this.SelectedSemester) < this.SemesterSubjectsSyllabuses.Count - 1;

    [RelayCommand]
    private async Task InitAsync(
        Syllabus syllabus,
        CancellationToken cancellationToken)
    {
        try
        {
            // The selected semester's id is kept before clearing, so a reload returns to the same
            // semester when it still exists.
            var current_selected_semester_id = this.SelectedSemester?.Semester.Id;

            // The selection is reset before the collections are emptied, so both semester commands
            // are disabled while loading and never point at a removed object.
            this.SelectedSemester = null;
            this.SemesterSubjectsSyllabuses.Clear();
            this.SubjectsSyllabuses.Clear();

            this.Name = syllabus.Name;

            IEnumerable<SemesterSubjectsSyllabuses> semesters = await _syllabusesService.GetSyllabusByIdAsync(
                 syllabus.Id,
                 syllabus.Type,
                 cancellationToken);

            foreach (SemesterSubjectsSyllabuses semester in semesters)
            {
                this.SemesterSubjectsSyllabuses.Add(semester);
            }

            // If semester 5 was selected and the reload returns 3, 4, 5, then 5 is kept; if it
            // returns only 3 and 4, the last one, 4, is used; an empty result leaves the selection
            // null.
            this.SelectedSemester = this.SemesterSubjectsSyllabuses
                .FirstOrDefault(x => x.Semester.Id == current_selected_semester_id)

                ?? this.SemesterSubjectsSyllabuses.LastOrDefault();

            // With no semester selected the empty fallback is used, so SubjectsSyllabuses stays
            // empty.
            var subject_syllabuses = this.SelectedSemester?.SubjectsSyllabuses
                ?? [];

            foreach (SubjectSyllabus subject_syllabus in subject_syllabuses)
            {
                this.SubjectsSyllabuses.Add(subject_syllabus);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(
                ex,
                "Failed to load syllabus details for id {Id}",
                syllabus.Id);

            await this.HandleException(ex);
            // This also runs when loading is cancelled: HandleException shows nothing for
            // cancellation, but the page is still left.
            await this.UIService.Navigation.GoBackAsync();
        }
    }

    [RelayCommand(CanExecute = nameof(CanGoPrevSemester))]
    private async Task GoToPrevSemesterAsync()
    {
        try
        {
            // Relies on CanGoPrevSemester having held, so the selection is in the list and index -
            // 1 is at least 0.
            int index = this.SemesterSubjectsSyllabuses.IndexOf(this.SelectedSemester!);

            this.SelectedSemester = this.SemesterSubjectsSyllabuses[index - 1];

            // Cleared after the new selection is set, so the list is refilled from the new
            // semester only.
            this.SubjectsSyllabuses.Clear();

            var subject_syllabuses = this.SelectedSemester?.SubjectsSyllabuses
                ?? [];

            foreach (SubjectSyllabus subject_syllabus in subject_syllabuses)
            {
                this.SubjectsSyllabuses.Add(subject_syllabus);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to switch to previous semester");
            await this.HandleException(ex);
        }
    }

    [RelayCommand(CanExecute = nameof(CanGoNextSemester))]
    private async Task GoToNextSemesterAsync()
    {
        try
        {
            var index = this.SemesterSubjectsSyllabuses.IndexOf(this.SelectedSemester!);

            // Relies on CanGoNextSemester, so index + 1 is still within the collection.
            this.SelectedSemester = this.SemesterSubjectsSyllabuses[index + 1];

            this.SubjectsSyllabuses.Clear();

            var subject_syllabuses = this.SelectedSemester?.SubjectsSyllabuses
                ?? [];

            foreach (SubjectSyllabus subject_syllabus in subject_syllabuses)
            {
                this.SubjectsSyllabuses.Add(subject_syllabus);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to switch to next semester");
            await this.HandleException(ex);
        }
    }

    [RelayCommand]
    private async Task OpenSubjectSyllabusAsync(SubjectSyllabus? subjectSyllabus)
    {
        // A null argument does nothing and leaves the selection as it is.
        if (subjectSyllabus is null)
        {
            return;
        }

        try
        {
            // The key is the text "Id", but the value is the whole SubjectSyllabus object, not its
            // id.
            var parameters = new (string, object)[]
            {
                (nameof(subjectSyllabus.Id), subjectSyllabus),
            };

            await this.UIService.Navigation.GoToAsync(
                nameof(Views.Students.Syllabuses.SubjectSyllabusPage),
                parameters);
        }
        catch (Exception ex)
        {
            _logger.LogError(
                ex,
                "Failed to navigate to subject syllabus details for id {Id}",
                subjectSyllabus.Id);

            await this.HandleException(ex);
        }
        finally
        {
            // Runs after both success and failure, so the same subject can be selected again
            // later.
            this.SelectedSubjectSyllabus = null;
        }
    }
}
