/*
 * Builds the page from its XAML markup, handing the supplied page model to the shared base page.
 */
using MobilnyStudent.Mobile.ViewModels.Students.Dormitories;

namespace MobilnyStudent.Mobile.Views.Students.Dormitories;

public partial class ChargesPage : ContentPageBase
{
	public ChargesPage(ChargesPageModel pageModel) : base(pageModel)
	{
		InitializeComponent();
	}
}
