/*
 * Poll form page that reads an integer "Id" from navigation query parameters and passes it to its
 * page model's init command.
 */
using MobilnyStudent.Mobile.ViewModels.Polls;

namespace MobilnyStudent.Mobile.Views.Polls;

public partial class PollFormPage : ContentPageBase, IQueryAttributable
{
	private readonly PollFormPageModel _pageModel;

	public PollFormPage(PollFormPageModel pageModel)
        : base(pageModel)
	{
		InitializeComponent();

        // Kept so that ApplyQueryAttributes can reach the page model's init command after
        // construction.
        _pageModel = pageModel;

    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var id = GetFromQuery<int>(query, "Id");
        await _pageModel.InitCommand.ExecuteAsync(id);
    }
}
