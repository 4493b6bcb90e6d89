/*
 * Developer settings page code-behind: the base constructor receives the injected page model, then
 * InitializeComponent loads the XAML.
 */
namespace MobilnyStudent.Mobile.Views.Settings;

using MobilnyStudent.Mobile.ViewModels.Settings;

public partial class DeveloperSettingsPage : ContentPageBase
{
    public DeveloperSettingsPage(DeveloperSettingsPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
