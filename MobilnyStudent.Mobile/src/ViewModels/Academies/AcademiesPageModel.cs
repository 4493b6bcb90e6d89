/*
 * Drives the academy selection screen. Initialisation first clears the active academy from the
 * session, the selection, the list and any theme overrides. It then loads every academy into an
 * immutable snapshot and fills the bound list through the name filter. Picking an academy, or
 * entering a custom API address when the feature flag allows it, opens the login page with that
 * academy passed under the "Id" key. The theme, font-size and settings commands wrap the base
 * versions so that failures are logged and shown in an alert instead of escaping.
 */
using System.Collections.ObjectModel;
using System.Collections.Immutable;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Services.Academies;
using MobilnyStudent.Core.Services.Session;
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Academies;

public partial class AcademiesPageModel : ViewModelBase
{
    private readonly IAcademiesService _academiesService;
    private readonly ILogger<AcademiesPageModel> _logger;
    private readonly ISessionService _sessionService;

    /// <summary>
    /// Unfiltered snapshot that FilterAcademies reads from; Academies holds only the filtered
    /// subset shown on screen. Before the first load it is empty, so filtering yields nothing.
    /// </summary>
    private IImmutableList<Core.Models.Academies.Academy> _academies = ImmutableList<Core.Models.Academies.Academy>.Empty;

    public ObservableCollection<Core.Models.Academies.Academy> Academies { get; } = [];
    
    [ObservableProperty]
    private Core.Models.Academies.Academy? _selectedAcademy;

    [ObservableProperty]
    private string _filterSearchString = string.Empty;

    public AcademiesPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        IAcademiesService academiesService,
        ILogger<AcademiesPageModel> logger,
        ISessionService sessionService)
        : base(uiService, session)
    {
        _academiesService = academiesService;
        _logger = logger;
        _sessionService = sessionService;
        // Read once at construction and exposed without change notification, so the custom API
        // command's CanExecute never changes for the life of this model.
        CanUseCustomApi = Session.FeatureManager.IsEnabled("AllowCustomAcademyApi");
    }

    public bool CanUseCustomApi { get; }

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Session state and theme overrides are reset before loading, so a previously chosen
            // academy and its look do not carry over into a new selection.
            Session.AcademyId = null;
            SelectedAcademy = null;
            Academies.Clear();
            UIService.ThemeManager.ClearThemeOverrides();
            await _sessionService.SetActiveAcademyAsync(null, cancellationToken);

            // If loading fails, the list stays empty because it was already cleared above.
            var academies = await _academiesService.GetAcademiesAsync(cancellationToken);
            _academies = academies.ToImmutableList();
            FilterAcademies();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to load academies");
            await HandleException(e);
        }
    }

    [RelayCommand]
    private void FilterAcademies()
    {
        // An empty filter matches every name, because Contains with an empty string returns true.
        // Matching ignores case: filter "AB" keeps a name "Lab".
        var filteredAcademies = _academies
            .AsQueryable()
            .Where(x => x.Name.Contains(FilterSearchString, StringComparison.OrdinalIgnoreCase));

        // The bound collection is rebuilt in place rather than replaced, because the property has
        // no setter and the UI observes this same instance.
        Academies.Clear();
        foreach (var x in filteredAcademies)
            Academies.Add(x);
    }
    
    [RelayCommand]
    private async Task OpenAcademyLoginPageAsync(Academy? academy, CancellationToken cancellationToken)
    {
        // A null argument, such as a selection being cleared, does nothing.
        if (academy == null)
            return;
            
        try
        {
            await UIService.Navigation.GoToAsync("AcademyLoginPage", ("Id", academy));
            // The list is cleared only when navigation returned without throwing; only InitAsync
            // refills it.
            Academies.Clear();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to open academy login page for id {Id}", academy.Id);
            await HandleException(e);
        }
        finally
        {
            // Runs after both success and failure, so the list never keeps a highlighted selection
            // after an attempt.
            SelectedAcademy = null;
        }
    }
        
    [RelayCommand(CanExecute = nameof(CanUseCustomApi))]
    private async Task UseCustomAcademyApiAsync(CancellationToken cancellationToken)
    {
        try
        {
            // A reply equal to the localised Cancel text is treated the same as an empty reply.
            string? address = await UIService.Dialog.PromptAsync(AppResources.AcademySelection_EnterApiAddress, string.Empty, AppResources.Ok, AppResources.Cancel, null, "");
            if (!string.IsNullOrEmpty(address)
                && !address.Equals(AppResources.Cancel))
            {
                // Id -1 and the address reused as the name identify an ad hoc academy. A string
                // that is not an absolute URI makes the Uri constructor throw, and the catch below
                // reports it.
                var academy = new Core.Models.Academies.Academy(-1, address, new Uri(address), "logo_calvotro.png");
                await OpenAcademyLoginPageAsync(academy, cancellationToken);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to use custom API address");
            // Unlike InitAsync, errors here are shown as the full exception text rather than
            // passed to HandleException.
            await UIService.Dialog.AlertAsync(Alerts.Error(e.ToString()));
        }
    }

    [RelayCommand]
    protected override async Task ToggleThemeAsync()
    {
        try
        {
            await base.ToggleThemeAsync();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to toggle theme");
            await UIService.Dialog.AlertAsync(Alerts.Error(e.ToString()));
        }
    }

    [RelayCommand]
    protected override async Task ToggleFontSizeAsync()
    {
        try
        {
            await base.ToggleFontSizeAsync();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to toggle font size");
            await UIService.Dialog.AlertAsync(Alerts.Error(e.ToString()));
        }
    }

    [RelayCommand]
    protected override async Task OpenSettingsAsync()
    {
        try
        {
            await base.OpenSettingsAsync();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to open settings page");
            await UIService.Dialog.AlertAsync(Alerts.Error(e.ToString()));
        }
    }
}
