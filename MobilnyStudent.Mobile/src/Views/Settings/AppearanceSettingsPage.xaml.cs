/*
 * Page code-behind that passes its page model to ContentPageBase, then loads the XAML layout.
 */
namespace MobilnyStudent.Mobile.Views.Settings;

using MobilnyStudent.Mobile.ViewModels.Settings;

public partial class AppearanceSettingsPage : ContentPageBase
{
    public AppearanceSettingsPage(AppearanceSettingsPageModel pageModel) : base(pageModel)
    {
        // Builds the controls declared in this page's XAML.
        InitializeComponent();
    }
}
