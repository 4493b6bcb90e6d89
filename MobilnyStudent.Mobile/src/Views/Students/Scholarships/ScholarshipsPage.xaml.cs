/*
 * Scholarships page code-behind that passes its page model to ContentPageBase, then builds the
 * XAML layout.
 */
namespace MobilnyStudent.Mobile.Views.Students.Scholarships;

public partial class ScholarshipsPage : ContentPageBase
{
    public ScholarshipsPage(ViewModels.Students.Scholarships.ScholarshipsPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
