/*
 * Builds a XAML-defined page from a page model supplied through the constructor and handed to the
 * base class.
 */
#nullable disable
using MobilnyStudent.Mobile.ViewModels.Settings;

namespace MobilnyStudent.Mobile.Views.Settings;

public partial class SecuritySettingsPage : ContentPageBase
{
    public SecuritySettingsPage(SecuritySettingsPageModel pageModel) : base(pageModel)
    {
        // Runs after the base constructor, so the base class already holds the page model.
        InitializeComponent();
    }
}
