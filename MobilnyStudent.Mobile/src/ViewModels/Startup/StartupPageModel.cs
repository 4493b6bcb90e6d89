/*
 * Runs from InitCommand. It first loads the default feature flags. With no stored academy id it
 * opens the academy list. Otherwise it fetches the academy and its configuration, rejects an
 * unlicensed academy, makes the academy active, stores it and its configuration in Session, and
 * imports its theme overrides. It then either opens that academy's login page or signs the stored
 * user in again. Any failure after the academy id check is logged, shown as a friendly alert,
 * clears the session and returns to the academy list.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Exceptions;
using MobilnyStudent.Core.Services.Academies;
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Startup;

/// <summary>
/// Decides where the app opens: the academy list when none was chosen, the academy's login page
/// when nobody is signed in, else it signs the stored user in again.
/// </summary>
public partial class StartupPageModel : ViewModelBase
{
    private readonly ILogger<StartupPageModel> _logger;
    private readonly IAcademiesService _academiesService;
    private readonly SessionService _sessionService;

    public StartupPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<StartupPageModel> logger,
        IAcademiesService academiesService,
        SessionService sessionService)
        : base(uiService, session)
    {
        _logger = logger;
        _academiesService = academiesService;
        _sessionService = sessionService;
    }

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        // The flags are loaded before the early return below, so they are set on every path.
        Session.FeatureManager.LoadDefaultFeatures();

        // AcademyId is nullable; when it has no value, nothing else in the session is read.
        if (Session.AcademyId is not { } academyId)
        {
            await UIService.Navigation.GoToAsync("//AcademiesPage");
            return;
        }

        try
        {
            // The academy is fetched again by its stored id, and its configuration is requested
            // for that fetched object.
            var academy = await _academiesService.GetAcademyByIdAsync(academyId, cancellationToken);
            var config = await _academiesService.GetAcademyConfigurationAsync(academy, cancellationToken);
            // Throwing here sends the flow into the catch, so an unlicensed academy ends with a
            // cleared session and the academy list.
            if (!config.HasLicense)
                throw new NoLicenceException();

            // The theme overrides are imported only after the licence check and activation have
            // succeeded, so a failed start does not apply them.
            await _sessionService.SetActiveAcademyAsync(academy, cancellationToken);
            Session.Academy = academy;
            Session.AcademyConfiguration = config;
            UIService.ThemeManager.ImportThemeOverrides(config.Appearance.Themes);

            var user = Session.User;
            if (user is null)
            {
                // The academy object itself, not its id, is passed to the login page under the
                // "Id" key.
                await UIService.Navigation.GoToAsync("//AcademiesPage/AcademyLoginPage", ("Id", academy));
                return;
            }

            // The stored user signs in again the way it signed in before.
            if (user.OAuth is not null)
                await _sessionService.LoginOidcAsync(user.OAuth, cancellationToken);
            else
                await _sessionService.LoginAsync(user.Username, user.Password, cancellationToken);
        }
        catch (Exception e)
        {
            // The same recovery covers every step: a failed fetch, a missing licence, and a failed
            // sign-in of the stored user. In each case the alert is shown before the session is
            // cleared.
            _logger.LogError(e, "Failed to restore session");
            await ShowFriendlyExceptionAlertAsync(e, AppResources.Startup_ErrorRestoringSession);
            Session.Clear();
            await UIService.Navigation.GoToAsync("//AcademiesPage");
        }
    }
}
