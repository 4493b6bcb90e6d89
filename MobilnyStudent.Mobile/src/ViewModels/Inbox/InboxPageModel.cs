/*
 * Loads the signed-in user's inbox into an observable list, orders it for display, and opens a
 * chosen message on its own page. The constructor registers for InboxMessageReadEvent. When the
 * message page reports a message as read, Receive sets IsRead on that entry in the loaded list
 * instead of reloading it.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Inbox;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Inbox;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Inbox;

public partial class InboxPageModel : ViewModelBase, IRecipient<InboxMessageReadEvent>
{
    private readonly ILogger<InboxPageModel> _logger;
    private readonly IInboxService _inboxService;

    public InboxPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<InboxPageModel> logger,
        IInboxService inboxService
    ) : base(uiService, session)
    {
        _logger = logger;
        _inboxService = inboxService;
        Messenger.Register<InboxMessageReadEvent>(this);
    }

    #region Properties
    
    /// <summary>
    /// Only InitAsync fills this list, and Receive expects each message id to appear in it exactly
    /// once.
    /// </summary>
    public ObservableCollection<Message> Messages { get; } = [];
    [ObservableProperty]
    private Message? _selectedMessage;

    #endregion

    #region Actions

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Clearing first means running the command again replaces the list instead of
            // appending duplicates.
            SelectedMessage = null;
            Messages.Clear();

            User user = Session.User;
            var messages = await _inboxService.GetMessagesAsync(user.PersonType, user.Id!.Value, cancellationToken);
            // Unread messages come first, because true sorts above false when descending. Then
            // come higher priority and then newer day, with the time of day ignored. Subject A to
            // Z breaks the remaining ties, so two unread messages of equal priority from the same
            // day are ordered by subject.
            foreach (var message in messages
                .OrderByDescending(x => !x.IsRead)
                .ThenByDescending(x => x.Priority)
                .ThenByDescending(x => x.Date.Date)
                .ThenBy(x => x.Subject)
            )
            {
                Messages.Add(message);
            }
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Failed to load inbox messages");
            await HandleException(exception);
        }
    }
    
    [RelayCommand]
    private async Task OpenMessagePageAsync(Message? message)
    {
        if (message is null)
        {
            return;
        }
        
        try
        {
            await UIService.Navigation.GoToAsync("MessagePage", ("Id", message.Id));
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Failed to open message page for id {Id}", message.Id);
            await HandleException(exception);
        }
        finally
        {
            // This runs on success and failure alike, so the list never keeps a message selected
            // after it is opened.
            SelectedMessage = null;
        }
    }

    public void Receive(InboxMessageReadEvent message)
    {
        // Single throws when no loaded message has the event's id, or when more than one does.
        Message selectedMessage = Messages.Single(x => x.Id == message.Id);
        selectedMessage.IsRead = true;
        OnPropertyChanged(nameof(Messages));
    }

    #endregion
}
