/*
 * Loads the signed-in user's list of syllabuses and opens the one chosen. InitAsync empties the
 * list, asks the syllabus service for entries by the user's id and person type, and adds them in
 * the order returned. OpenSyllabusAsync navigates to the details page and passes the chosen
 * Syllabus object. Errors are logged and shown through HandleException, and the page stays open.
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

public partial class SyllabusesPageModel : ViewModelBase
{
    private readonly ILogger<SyllabusesPageModel> _logger;
    private readonly ISyllabusesService _syllabusesService;

    public SyllabusesPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<SyllabusesPageModel> logger,
        ISyllabusesService syllabusesService)
        : base(uiService, session)
    {
        _logger = logger;
        _syllabusesService = syllabusesService;
    }

    [ObservableProperty]
    private Syllabus? _selectedSyllabus;

    public ObservableCollection<Syllabus> Syllabuses { get; } = [];

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Reset first, so a repeated load replaces the old entries instead of adding to them.
            this.SelectedSyllabus = null;
            this.Syllabuses.Clear();

            // Assumes a signed-in user whose Id has a value; a null Id throws here and is reported
            // through HandleException.
            User user = this.Session.User;

            // If the token is cancelled, the exception reaches HandleException, which shows no
            // alert for cancellation.
            IEnumerable<Syllabus> syllabuses = await _syllabusesService.GetSyllabusesAsync(
                user.Id!.Value,
                user.PersonType,
                cancellationToken);

            foreach (Syllabus syllabus in syllabuses)
            {
                this.Syllabuses.Add(syllabus);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load syllabuses");

            await this.HandleException(ex);
        }
    }

    [RelayCommand]
    private async Task OpenSyllabusAsync(
        Syllabus? syllabus,
        CancellationToken cancellationToken)
    {
        // A null argument does nothing, and the selection is left unchanged.
        if (syllabus is null)
        {
            return;
        }

        try
        {
            // The key is the text "Id", but the value is the whole Syllabus object.
            var parameters = new (string, object)[]
            {
                (nameof(syllabus.Id), syllabus),
            };

            await this.UIService.Navigation.GoToAsync(
                nameof(Views.Students.Syllabuses.SyllabusDetailsPage),
                parameters);
        }
        catch (Exception ex)
        {
            _logger.LogError(
                ex,
                "Failed to open syllabus page for id {Id}",
                syllabus.Id);

            await this.HandleException(ex);
        }
        finally
        {
            // Cleared whether navigation worked or failed, so tapping the same entry again opens
            // it again.
            this.SelectedSyllabus = null;
        }
    }
}
