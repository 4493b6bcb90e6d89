using System;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core;
using MobilnyStudent.Core.Services.Students.Profiles;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Mobile.ViewModels;

namespace MobilnyStudent.Mobile.ViewModels.Profiles;

public partial class ChangePasswordPageModel : ViewModelBase
{
	private readonly ILogger<ChangePasswordPageModel> _logger;
	
	private readonly IProfilesService _profilesService;

	/// <summary>
	/// Page model for changing the account password; entries are checked locally before the
	/// profiles service is called.
	/// </summary>
	public ChangePasswordPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<ChangePasswordPageModel> logger, IProfilesService profilesService) : base(uiService, session)
	{
		_logger = logger;
		_profilesService = profilesService;
	}

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ChangePasswordCommand))]
	private string _newPassword;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ChangePasswordCommand))]
	private string _oldPassword;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(ChangePasswordCommand))]
	private string _repeatNewPassword;

	/// <summary>
	/// Whitespace-only entries count as empty, so the command stays disabled until all three fields
	/// hold text.
	/// </summary>
	public bool CanChangePassword => !string.IsNullOrWhiteSpace(OldPassword) && !string.IsNullOrWhiteSpace(NewPassword) && !string.IsNullOrWhiteSpace(RepeatNewPassword);

	[RelayCommand(CanExecute = nameof(CanChangePassword))]
	private async Task ChangePasswordAsync(CancellationToken cancellationToken)
	{
		try
		{
			// Checked before the mismatch test, so an unchanged password is reported even when the
			// repeat also differs.
			if (OldPassword == NewPassword)
			{
				await UIService.Dialog.AlertAsync(Alerts.Error(AppResources.Profile_Password_OldNewSame));
				return;
			}
			
			if (NewPassword != RepeatNewPassword)
			{
				await UIService.Dialog.AlertAsync(Alerts.Error(AppResources.Profile_Password_RepeatNewDifferent));
				return;
			}
			
			// The session user is only updated after this call returns; a failure skips it and the
			// stored password stays the old one.
			await _profilesService.ChangePasswordAsync(OldPassword, NewPassword, cancellationToken);

			// Update the password in SessionWrapper too.
			Session.User = Session.User with { Password = NewPassword };
			
			await UIService.Dialog.AlertAsync(AppResources.Profile_ChangePassword, AppResources.Profile_Password_ChangeSuccess, AppResources.Ok);
			await UIService.Navigation.GoBackAsync();
		}
		catch (Exception ex)
		{
			// Dialog failures and navigation failures land here too, so the change may already
			// have succeeded when this runs.
			_logger.LogError(ex, "Failed to change password");
			await HandleException(ex, AppResources.Profile_Password_ChangeError);
		}
	}
}
