/*
 * Loads the signed-in user's profile and photo plus the academy's background image, and decides
 * which account actions the page offers. InitAsync sets the two flags that gate the course and
 * password commands, so those commands stay disabled until it succeeds. The password command
 * chooses between an in-app page and an external address, depending on whether the academy logs in
 * through OIDC.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Students.Profiles;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Students.Profile;

public partial class ProfilePageModel : ViewModelBase
{
	private readonly ILogger<ProfilePageModel> _logger;
	private readonly IProfilesService _profilesService;

	[ObservableProperty]
	private byte[]? _userBackgroundImage;

	[ObservableProperty]
	private byte[]? _userImage;

	[ObservableProperty]
	private MobilnyStudent.Core.Models.Students.Profiles.Profile _profile;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ChangeCourseCommand))]
	private bool _canChangeCourse;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ChangePasswordCommand))]
	private bool _canChangePassword;

	public ProfilePageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<ProfilePageModel> logger, IProfilesService profilesService) 
		: base(uiService, session)
	{
		_logger = logger;
		_profilesService = profilesService;
	}

	[RelayCommand]
	private async Task InitAsync(CancellationToken cancellationToken)
	{
		try
		{
			var config = Session.AcademyConfiguration;
			// A missing academy configuration leaves the background image null.
			UserBackgroundImage = config?.StudentConfiguration.Profile.Profile.PhotoBackgroundImage;

			User user = Session.User;
			var profile = await _profilesService.GetProfileAsync(user.Id!.Value, cancellationToken);

			UserImage = user.Image;
			Profile = profile;
			// Setting these flags re-evaluates the matching commands' CanExecute, so the buttons
			// become enabled only after loading.
			CanChangeCourse = user.HasMultipleCourses;
			CanChangePassword = Session.FeatureManager.IsEnabled("AllowUserPasswordChange");
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load student profile");
			await HandleException(ex);
		}
	}

	[RelayCommand(CanExecute = nameof(CanChangeCourse))]
	private async Task ChangeCourseAsync(CancellationToken cancellationToken)
	{
		try
		{
			// The leading // makes this an absolute Shell route, which replaces the current
			// navigation stack instead of pushing onto it.
			await UIService.Navigation.GoToAsync("//CoursesPage");
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open course change page");
			await HandleException(ex);
		}
	}

	[RelayCommand(CanExecute = nameof(CanChangePassword))]
	private async Task ChangePasswordAsync(CancellationToken cancellationToken)
	{
		try
		{
			var loginConfig = Session.AcademyConfiguration.Login;
			if (!loginConfig.OidcEnabled)
			{
				// Without OIDC the password is changed inside the app, on a page pushed relative
				// to the current one.
				await UIService.Navigation.GoToAsync("ChangePasswordPage");
				return;
			}

			// With OIDC, the student address from the first OAuth configuration is opened outside
			// the app. An empty configuration list makes First throw, and the catch reports it.
			await Launcher.OpenAsync(loginConfig.OAuthConfigurations.Select(x => x.StudentPasswordChangeAddress).First());
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to open password change page");
			await HandleException(ex);
		}
	}
}
