/*
 * Password-change page that passes its injected view model to the shared base page and builds its
 * compiled XAML layout.
 */
namespace MobilnyStudent.Mobile.Views.Profiles;

using MobilnyStudent.Mobile.ViewModels.Profiles;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ChangePasswordPage : ContentPageBase
{
    public ChangePasswordPage(ChangePasswordPageModel pageModel) : base(pageModel)
    {
        // Creates the controls declared in the page's XAML.
        InitializeComponent();
    }
}
