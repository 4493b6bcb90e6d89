/*
 * Builds the page around its injected page model and keeps the back button from leaving it.
 */
using MobilnyStudent.Mobile.ViewModels.Security;

namespace MobilnyStudent.Mobile.Views.Security;

public partial class AppLockPage : ContentPageBase
{
    public AppLockPage(AppLockPageModel pageModel)
        : base(pageModel)
    {
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        // True marks the back press as handled, so no navigation occurs.
        return true;
    }
}
