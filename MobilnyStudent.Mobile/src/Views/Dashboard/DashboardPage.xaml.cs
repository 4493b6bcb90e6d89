/*
 * Dashboard page that hands its injected page model to the base page and loads its XAML layout.
 */
using MobilnyStudent.Mobile.ViewModels.Dashboard;

namespace MobilnyStudent.Mobile.Views.Dashboard;

public partial class DashboardPage : ContentPageBase
{
    public DashboardPage(DashboardPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
