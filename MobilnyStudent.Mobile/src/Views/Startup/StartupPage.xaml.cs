/*
 * Startup page view whose constructor passes the injected page model to the base page.
 */
using MobilnyStudent.Mobile.ViewModels.Startup;

namespace MobilnyStudent.Mobile.Views.Startup;

public partial class StartupPage : ContentPageBase
{
    public StartupPage(StartupPageModel pageModel)
        :base(pageModel)
    {
        // Loads the page's XAML-declared content.
        this.InitializeComponent();
    }
}
