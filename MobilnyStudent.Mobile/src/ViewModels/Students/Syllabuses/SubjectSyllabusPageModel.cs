/*
 * Loads the full subject syllabus for this page. The toolkit-generated init command takes a
 * syllabus value and fetches the record by its Id and Type through the syllabuses service. The
 * result is exposed through the generated observable Syllabus property. If loading fails, the
 * error is logged, handled by the base class, and the page navigates back.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.Logging;

using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Core.Services.Students.Syllabuses;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Students.Syllabuses;

public partial class SubjectSyllabusPageModel : ViewModelBase
{
    private readonly ILogger<SubjectSyllabusPageModel> _logger;
    private readonly ISyllabusesService _syllabusesService;

    public SubjectSyllabusPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<SubjectSyllabusPageModel> logger,
        ISyllabusesService syllabusesService)
        : base(uiService, session)
    {
        _logger = logger;
        _syllabusesService = syllabusesService;
    }

    /// <summary>
    /// The generated Syllabus property notifies bound views when the fetch completes, and it stays
    /// null if loading fails.
    /// </summary>
    [ObservableProperty]
    private SubjectSyllabus? _syllabus;

    [RelayCommand]
    private async Task InitAsync(
        SubjectSyllabus syllabus,
        CancellationToken cancellationToken)
    {
        try
        {
            // Only the Id and Type of the incoming value are used; the service's result replaces
            // it.
            this.Syllabus = await _syllabusesService.GetSubjectSyllabusByIdAsync(
                 syllabus.Id,
                 syllabus.Type,
                 cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(
                ex,
                "Failed to load subject syllabus page for id {Id}",
                syllabus.Id);

            // The base handler runs before navigating back, so the page is left only after
            // handling finishes.
            await this.HandleException(ex);
            await this.UIService.Navigation.GoBackAsync();
        }
    }
}
