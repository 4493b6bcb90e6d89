using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassSchedulePage : ContentPageBase, IQueryAttributable
{
    private readonly ClassSchedulePageModel _pageModel;
    private bool _hasQuery;

    public ClassSchedulePage(ClassSchedulePageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    /// <summary>
    /// Pushed with the "Id" request of the schedule to show.
    /// </summary>
    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        _hasQuery = true;
        var request = GetFromQuery<ClassScheduleRequest>(query, "Id");
        await _pageModel.InitCommand.ExecuteAsync(request);
    }

    /// <summary>
    /// Opened from the menu there is no query: the page shows the user's own schedule.
    /// </summary>
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        if (!_hasQuery)
        {
            await _pageModel.InitCommand.ExecuteAsync(null);
        }
    }
}
