/*
 * Shell calls ApplyQueryAttributes with the navigation query; the integer under "Id" is read and
 * passed to the page model's InitCommand.
 */
using MobilnyStudent.Mobile.ViewModels.Inbox;

namespace MobilnyStudent.Mobile.Views.Inbox;

public partial class MessagePage : ContentPageBase, IQueryAttributable
{
    private readonly MessagePageModel _pageModel;

    public MessagePage(MessagePageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    /// <summary>
    /// The inbox passes the message's "Id".
    /// </summary>
    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var id = GetFromQuery<int>(query, "Id");
        await _pageModel.InitCommand.ExecuteAsync(id);
    }
}
