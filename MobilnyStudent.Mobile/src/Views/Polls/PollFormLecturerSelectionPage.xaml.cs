/*
 * Takes the poll's "Id" from the navigation query and passes it to the injected page model's init
 * command, which loads the page's data.
 */
using MobilnyStudent.Mobile.ViewModels.Polls;

namespace MobilnyStudent.Mobile.Views.Polls;

public partial class PollFormLecturerSelectionPage : ContentPageBase, IQueryAttributable
{
    private readonly PollFormLecturerSelectionPageModel _pageModel;

    public PollFormLecturerSelectionPage(PollFormLecturerSelectionPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    /// <summary>
    /// The polls pages pass the poll's "Id".
    /// </summary>
    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var id = GetFromQuery<int>(query, "Id");
        // The method returns void, so the caller cannot await it and initialization may still be
        // running after it returns.
        await _pageModel.InitCommand.ExecuteAsync(id);
    }
}
