/*
 * Passes the given page model to the base page, then loads this page's XAML layout.
 */
namespace MobilnyStudent.Mobile.Views.Students.Profile;

public partial class ProfilePage : ContentPageBase
{
    public ProfilePage(ViewModels.Students.Profile.ProfilePageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
