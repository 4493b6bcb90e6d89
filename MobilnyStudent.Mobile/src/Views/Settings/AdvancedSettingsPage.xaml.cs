/*
 * Code-behind for the advanced settings page; its page model goes to ContentPageBase.
 */
using MobilnyStudent.Mobile.ViewModels.Settings;

namespace MobilnyStudent.Mobile.Views.Settings;

public partial class AdvancedSettingsPage : ContentPageBase
{
    public AdvancedSettingsPage(AdvancedSettingsPageModel pageModel) : base(pageModel)
    {
        // Builds the controls declared in this page's XAML.
        InitializeComponent();
    }
}
