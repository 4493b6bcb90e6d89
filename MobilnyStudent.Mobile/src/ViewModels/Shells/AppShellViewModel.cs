/*
 * Keeps the flyout's bound properties in step with the session. The constructor subscribes to both
 * messages. Each Receive reads Session itself rather than the message, so a message is only a
 * trigger. A session change also refreshes the badge by calling the unread-count handler directly.
 * LogoutAsync closes the flyout, then asks SessionService to log out, and logs any failure and
 * passes it to HandleException.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Shells;

/// <summary>
/// Feeds the flyout: the signed-in user's name and photo, the inbox badge and logout. It follows
/// the session through SessionDataChangedEvent and the unread count through
/// InboxUnreadCountChangedEvent.
/// </summary>
public partial class AppShellViewModel : ViewModelBase,
    IRecipient<SessionDataChangedEvent>,
    IRecipient<InboxUnreadCountChangedEvent>
{
    private readonly ILogger<AppShellViewModel> _logger;
    private readonly SessionService _sessionService;

    /// <summary>
    /// Each [ObservableProperty] field gets a generated public property (FullName, Image,
    /// ShowImagePlaceholder, InboxBadge) that raises change notifications when set.
    /// </summary>
    [ObservableProperty]
    private string? _fullName;

    [ObservableProperty]
    private ImageSource? _image;

    /// <summary>
    /// Starts true, so the placeholder shows before the first SessionDataChangedEvent; after that
    /// the feature flag decides.
    /// </summary>
    [ObservableProperty]
    private bool _showImagePlaceholder = true;

    [ObservableProperty]
    private string? _inboxBadge;

    public AppShellViewModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<AppShellViewModel> logger,
        SessionService sessionService)
        : base(uiService, session)
    {
        _logger = logger;
        _sessionService = sessionService;
        // Nothing runs Receive here, so the properties keep their defaults until the first message
        // arrives.
        Messenger.Register<SessionDataChangedEvent>(this);
        Messenger.Register<InboxUnreadCountChangedEvent>(this);
    }

    public void Receive(SessionDataChangedEvent message)
    {
        var user = Session.User;
        // A null user clears the name; otherwise the first and last names are joined by one space.
        FullName = user is null ? null : $"{user.FirstName} {user.LastName}";
        // The byte array is captured, and the factory builds a new MemoryStream each time the
        // image source loads, so the image can be read more than once. A null or empty photo gives
        // no image.
        Image = user?.Image is { Length: > 0 } image
            ? ImageSource.FromStream(() => new MemoryStream(image))
            : null;
        ShowImagePlaceholder = Session.FeatureManager.IsEnabled("ShowUserImagePlaceholder");
        // A new session can bring a different unread count, so the badge is recomputed with an
        // empty event as the trigger.
        Receive(new InboxUnreadCountChangedEvent());
    }

    public void Receive(InboxUnreadCountChangedEvent message)
    {
        // No badge while nothing is unread.
        InboxBadge = Session.InboxUnreadCount > 0 ? Session.InboxUnreadCount.ToString() : null;
    }

    [RelayCommand]
    private async Task LogoutAsync(CancellationToken cancellationToken)
    {
        try
        {
            // The flyout is closed even when the logout that follows fails.
            Shell.Current.FlyoutIsPresented = false;
            await _sessionService.LogoutAsync(cancellationToken);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to logout");
            await HandleException(e);
        }
    }
}
