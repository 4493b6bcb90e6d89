/*
 * Backs the login screen for one academy. Initialisation fetches that academy's configuration and
 * rejects it when it has no licence. It then sets the footer and the OIDC mode and stores the
 * academy, its configuration and its theme overrides in the session. Login uses OIDC when the
 * configuration enables it and the entered credentials otherwise. The login command's availability
 * is recomputed whenever the credentials or the mode change.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Exceptions;
using MobilnyStudent.Core.Models.Academies;
using MobilnyStudent.Core.Services.Academies;
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Academies;

public partial class AcademyLoginPageModel : ViewModelBase
{
    private readonly IAcademiesService _academiesService;
    private readonly SessionService _sessionService;
    private readonly ILogger<AcademyLoginPageModel> _logger;

    [ObservableProperty]
    private Core.Models.Academies.Academy? _academy;
        
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(LoginCommand))]
    private bool _oidcLoginEnabled;
    
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(LoginCommand))]
    private string _login = string.Empty;
    
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(LoginCommand))]
    private string _password = string.Empty;
    
    [ObservableProperty]
    private string _footerText = string.Empty;

    public AcademyLoginPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        IAcademiesService academiesService,
        SessionService sessionService,
        ILogger<AcademyLoginPageModel> logger)
        : base(uiService, session)
    {
        _academiesService = academiesService;
        _sessionService = sessionService;
        _logger = logger;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this means both fields non-blank, or OIDC enabled. With
    /// Login "a", an empty Password and OIDC off it is false; with OIDC on it is true regardless of
    /// the fields.
    /// </summary>
    private bool CanLogin => !string.IsNullOrWhiteSpace(Login) && !string.IsNullOrWhiteSpace(Password) || OidcLoginEnabled;

    [RelayCommand]
    private async Task InitAsync(Core.Models.Academies.Academy? academy, CancellationToken cancellationToken)
    {
        try
        {
            Academy = academy;
            var config = await _academiesService.GetAcademyConfigurationAsync(academy!, cancellationToken);
            // The licence check comes before any session change, so an unlicensed academy leaves
            // the session as it was.
            if (!config.HasLicense)
                throw new NoLicenceException();

            FooterText = config.Login.FooterLabel ?? string.Empty;
            OidcLoginEnabled = config.Login.OidcEnabled;

            // Session fields are written only after the configuration loaded and the active
            // academy was saved. A failure in either step leaves them unchanged.
            await _sessionService.SetActiveAcademyAsync(academy, cancellationToken);
            Session.AcademyId = academy!.Id;
            Session.Academy = academy;
            Session.AcademyConfiguration = config;
            UIService.ThemeManager.ImportThemeOverrides(config.Appearance.Themes);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to load academy login page for academy {Id}", academy?.Id);
            await HandleException(e);
            // Any failure leaves this page, so the user never stays on a login form without a
            // usable configuration.
            await UIService.Navigation.GoBackAsync();
        }
    }

    [RelayCommand(CanExecute = nameof(CanLogin))]
    private async Task LoginAsync(CancellationToken cancellationToken)
    {
        try
        {
            // In OIDC mode the typed Login and Password are ignored.
            if (OidcLoginEnabled)
                await _sessionService.LoginOidcAsync(cancellationToken: cancellationToken);
            else
                await _sessionService.LoginAsync(Login, Password, cancellationToken);
        }
        catch (Exception e)
        {
            // Errors are not rethrown, so the page stays open and the user can try again.
            _logger.LogError(e, "Failed to login (oidc: {Oidc})", OidcLoginEnabled);
            await HandleException(e);
        }
    }
}
