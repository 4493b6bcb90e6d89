using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Security;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Security;

public partial class AppLockPageModel : ViewModelBase
{
    readonly Microsoft.Extensions.Logging.ILogger<AppLockPageModel> _logger;
    readonly IAppLockService _appLockService;

    public AppLockPageModel(UIServiceAggregator uiService, SessionWrapper session, Microsoft.Extensions.Logging.ILogger<AppLockPageModel> logger, IAppLockService appLockService) : base(uiService, session)
    {
        _logger = logger;
        _appLockService = appLockService;

        _appLockService.Unlocked += OnUnlocked;
    }

    /// <summary>
    /// Unlocking returns to the previous page. The service outlives this model, and every lock
    /// screen gets a new one, so the handler removes itself: an earlier lock screen's model would
    /// otherwise go back once more.
    /// </summary>
    async void OnUnlocked(object? sender, EventArgs e)
    {
        _appLockService.Unlocked -= OnUnlocked;
        await UIService.Navigation.GoBackAsync();
    }

    [RelayCommand]
    Task ShowLockScreen()
    {
        _logger.LogDebug("Requested unlock");
        // Starts the unlock flow through the service; navigation back happens only when it raises
        // Unlocked.
        _appLockService.Lock();
        return Task.CompletedTask;
    }
}
