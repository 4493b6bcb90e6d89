/*
 * Page that reads an "Id" from the navigation query and passes it to its page model's
 * initialization command.
 */
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class BuildingClassroomsPage : ContentPageBase, IQueryAttributable
{
    private readonly BuildingClassroomsPageModel _pageModel;

    public BuildingClassroomsPage(BuildingClassroomsPageModel pageModel)
        : base(pageModel)
    {
        InitializeComponent();
        // Kept so that query attributes arriving after construction reach the same page model
        // given to the base class.
        _pageModel = pageModel;
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        TryGetFromQuery<int>(query, "Id", out var id);
        await _pageModel.InitCommand.ExecuteAsync(id);
    }
}
