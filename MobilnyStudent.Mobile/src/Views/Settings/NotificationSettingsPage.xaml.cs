/*
 * Settings page that hands its injected page model to the base page, then builds its XAML-declared
 * controls.
 */
using MobilnyStudent.Mobile.ViewModels.Settings;

namespace MobilnyStudent.Mobile.Views.Settings;

public partial class NotificationSettingsPage : ContentPageBase
{
    public NotificationSettingsPage(NotificationSettingsPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
