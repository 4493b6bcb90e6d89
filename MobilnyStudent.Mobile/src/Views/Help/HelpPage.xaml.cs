/*
 * Builds the help page and enables the Shell flyout menu only when the current route is the
 * absolute //HelpPage route.
 */
using MobilnyStudent.Mobile.ViewModels.Help;

namespace MobilnyStudent.Mobile.Views.Help;

public partial class HelpPage : ContentPageBase
{
    public HelpPage(HelpPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();

        // An absolute route such as //HelpPage matches; a relative or pushed route does not.
        var isChild = Shell.Current.CurrentState.Location.ToString().StartsWith("//HelpPage");

        // The setting applies to the whole Shell, not just this page.
        Shell.Current.FlyoutBehavior = isChild
            ? FlyoutBehavior.Flyout
            : FlyoutBehavior.Disabled;


    }
}
