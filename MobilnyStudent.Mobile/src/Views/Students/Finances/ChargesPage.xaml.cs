/*
 * Builds the charges page, passing its injected page model to the base page.
 */
namespace MobilnyStudent.Mobile.Views.Students.Finances;

public partial class ChargesPage : ContentPageBase
{
    public ChargesPage(ViewModels.Students.Finances.ChargesPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
