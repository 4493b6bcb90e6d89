/*
 * Loads a lecturer profile through the page model's InitCommand, using an Id from the Shell query,
 * or no Id when opened as a root page.
 */
using MobilnyStudent.Mobile.ViewModels.Lecturers.Profiles;

namespace MobilnyStudent.Mobile.Views.Lecturers.Profiles;

public partial class LecturerProfilePage : ContentPageBase, IQueryAttributable
{
    private readonly LecturerProfilePageModel _pageModel;

    public LecturerProfilePage(LecturerProfilePageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        // A root page receives no query, so initialization runs here with an empty one; otherwise
        // Shell supplies the query through ApplyQueryAttributes.
        if (IsRootPath)
        {
            Shell.SetFlyoutBehavior(this, FlyoutBehavior.Flyout);
            ApplyQueryAttributes(new Dictionary<string, object>());
        }
        else
        {
            Shell.SetFlyoutBehavior(this, FlyoutBehavior.Disabled);
        }
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        TryGetFromQuery(query, "Id", out int? id);
        await _pageModel.InitCommand.ExecuteAsync(id);
    }
}
