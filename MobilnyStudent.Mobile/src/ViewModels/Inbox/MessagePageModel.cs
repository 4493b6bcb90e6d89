/*
 * Shows one message fetched by id and saves its attachments to a location the user picks. Loading
 * a message sends InboxMessageReadEvent, which the inbox list uses to mark that entry read.
 * Attachment bytes are fetched on the first download and kept on the attachment object, so later
 * downloads of it skip the service call.
 */
using System.IO;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Maui.Storage;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Inbox;
using MobilnyStudent.Core.Models.Session;
using MobilnyStudent.Core.Services.Inbox;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Inbox;

public partial class MessagePageModel(
    UIServiceAggregator uiService,
    SessionWrapper session,
    ILogger<MessagePageModel> logger,
    IInboxService inboxService,
    IFileSaver fileSaver
) : ViewModelBase(uiService, session)
{
    #region Properties

    [ObservableProperty]
    private Message? _message;

    #endregion
    
    #region Actions

    [RelayCommand]
    private async Task InitAsync(int id, CancellationToken cancellationToken)
    {
        try
        {
            User user = Session.User;
            Message message = await inboxService.GetMessageByIdAsync(id, user.PersonType, user.PersonId, user.Id!.Value, cancellationToken);
            Message = message;
            
            // The event is sent only after the message loads, so if the fetch throws, the inbox
            // entry stays unread.
            Messenger.Send(new InboxMessageReadEvent(id));
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to load message with id {Id}", id);
            await HandleException(exception);
        }
    }
    
    [RelayCommand]
    private async Task DownloadAttachmentAsync(int? id, CancellationToken cancellationToken)
    {
        // Without an id there is nothing to look up, so the command does nothing.
        if (!id.HasValue)
        {
            return;
        }
        
        try
        {
            // This assumes InitAsync has already set Message. First throws if the id is not among
            // its attachments, and that exception lands in the catch below.
            Attachment messageAttachment = Message!.Attachments.First(x => x.Id == id.Value);
            // Content doubles as a cache: once filled here, repeated downloads of the same
            // attachment reuse the stored bytes.
            if (messageAttachment.Content is null)
            {
                User user = Session.User;
                var attachment = await inboxService.GetAttachmentByIdAsync(
                    id.Value, 
                    user.PersonType, 
                    user.Id!.Value, 
                    cancellationToken
                );
                messageAttachment.Content = attachment.Content;
            }
            
            var ms = new MemoryStream(messageAttachment.Content);
            await Permissions.RequestAsync<Permissions.StorageWrite>();
            var result = await fileSaver.SaveAsync(messageAttachment.Name, ms, cancellationToken);
            // A save that reports no success shows no toast; only exceptions reach the failure
            // message.
            if (result.IsSuccessful)
            {
                await UIService.Dialog.ToastAsync(AppResources.FileDownloadSuccess);
            }
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Failed to download message attachment with id {Id}", id);
            await HandleException(exception, AppResources.FileDownloadFail);
        }
    }

    #endregion
}
