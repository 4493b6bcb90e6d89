/*
 * Shows a lecturer profile, either the signed-in user's own or another person's, and offers
 * actions that depend on which it is. InitAsync decides ownership, loads the profile and then sets
 * the two capability flags. Each flag is tied to its command's CanExecute, so setting it
 * re-evaluates whether that command can run. The owner may change the password and a visitor may
 * open that lecturer's class schedule, each only when the matching feature flag is enabled.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Configuration.Modules.Login;
using MobilnyStudent.Core.Models.Lecturers.Profiles;
using MobilnyStudent.Core.Services.Lecturers.Profiles;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Lecturers.Profiles;

public partial class LecturerProfilePageModel(
    UIServiceAggregator uiService,
    SessionWrapper session,
    ILogger<LecturerProfilePageModel> logger,
    IProfilesService profilesService
) : ViewModelBase(uiService, session)
{
    #region Properties

    /// <summary>
    /// True when the shown profile belongs to the signed-in user; it drives both capability flags
    /// and the error path in InitAsync.
    /// </summary>
    [ObservableProperty]
    private bool _isOwner;
    [ObservableProperty]
    private byte[]? _userBackgroundImage;
    [ObservableProperty]
    private byte[]? _userImage;
    [ObservableProperty]
    private Profile? _profile;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ChangePasswordCommand))]
    private bool _canChangePassword;
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenLecturerScheduleCommand))]
    private bool _canOpenLecturerSchedule;

    #endregion
    
    #region Actions
    
    [RelayCommand]
    private async Task InitAsync(int? id, CancellationToken cancellationToken)
    {
        try
        {
            // A missing id means the user's own profile. With a null id and a user id of 42, id
            // becomes 42 and IsOwner is true.
            id ??= Session.User.Id!.Value;
            IsOwner = id == Session.User.Id!.Value;
            
            AppConfiguration? appConfig = Session.AcademyConfiguration;
            // This stays null when no academy configuration is loaded.
            UserBackgroundImage = appConfig?.StudentConfiguration.Profile.Profile.PhotoBackgroundImage;
            
            Profile profile = await profilesService.GetProfileAsync(id.Value, cancellationToken);
            UserImage = profile.Image;
            Profile = profile;

            CanChangePassword = IsOwner && Session.FeatureManager.IsEnabled("AllowUserPasswordChange");
            CanOpenLecturerSchedule = !IsOwner && Session.FeatureManager.IsEnabled("AllowOpenLecturerSchedule");
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to load lecturer profile for id {Id}", id);
            await HandleException(exception);

            // A visitor is sent back from a profile that failed to load, while the owner stays on
            // the page.
            if (!IsOwner)
            {
                await UIService.Navigation.GoBackAsync();
            }
        }
    }

    [RelayCommand(CanExecute = nameof(CanChangePassword))]
    private async Task ChangePasswordAsync(CancellationToken cancellationToken)
    {
        try
        {
            LoginModule loginConfig = Session.AcademyConfiguration.Login;
            // Without OIDC the password is changed on an in-app page. With OIDC, the first OAuth
            // configuration's lecturer password-change address opens through the launcher, and an
            // empty configuration list throws into the catch.
            if (!loginConfig.OidcEnabled)
            {
                await UIService.Navigation.GoToAsync("ChangePasswordPage");
                return;
            }
            await Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(loginConfig.OAuthConfigurations
                .Select(x => x.LecturerPasswordChangeAddress).First());
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to open password change page");
            await HandleException(exception);
        }
    }
    
    [RelayCommand(CanExecute = nameof(CanOpenLecturerSchedule))]
    private async Task OpenLecturerScheduleAsync()
    {
        if (Profile is null)
        {
            return;
        }
        
        try
        {
            var user = Session.User;
            // The request targets the shown lecturer's id with the Lecturer schedule type and also
            // carries the signed-in user's id and person type.
            var request = new ClassScheduleRequest(
                Profile.Id,
                ScheduleType.Lecturer,
                user.Id!.Value,
                user.PersonType
            );
            
            await UIService.Navigation.GoToAsync("ClassSchedulePage", ("Id", request));
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to open lecturer schedule for id {Id}", Profile.Id);
            await HandleException(exception);
        }
    }
    
    #endregion
}
