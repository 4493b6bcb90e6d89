/*
 * Receives a DashboardFinances through the navigation query, starts the page model's
 * initialization with it, and consumes hardware back presses.
 */
using CommunityToolkit.Mvvm.Input;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Mobile.ViewModels.Students.Finances;
namespace MobilnyStudent.Mobile.Views.Students.Finances;

public partial class ForcedFinancesPage : ContentPageBase, IQueryAttributable
{
    private readonly ForcedFinancesPageModel _pageModel;

    public ForcedFinancesPage(ForcedFinancesPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The value is looked up under the key "Id", taken from nameof, so the navigating caller
        // must use that same key.
        var finances = GetFromQuery<DashboardFinances>(query, nameof(DashboardFinances.Id));
        await _pageModel.InitCommand.ExecuteAsync(finances);
    }

    protected override bool OnBackButtonPressed()
    {
        // Nie można anulować, użytkownik ma się przeklikać po wszystkich płatnościach
        return true;
    }
}
