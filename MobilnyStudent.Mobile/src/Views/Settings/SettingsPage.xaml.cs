/*
 * Settings page that takes a SettingsPageModel in its constructor and passes it to
 * ContentPageBase.
 */
using MobilnyStudent.Mobile.ViewModels;
using MobilnyStudent.Mobile.ViewModels.Settings;

namespace MobilnyStudent.Mobile.Views.Settings
{
    public partial class SettingsPage : ContentPageBase
    {
        public SettingsPage(SettingsPageModel pageModel)
          : base(pageModel)
        {
            // Builds the controls declared in this page's XAML markup.
            this.InitializeComponent();
        }
    }
}
