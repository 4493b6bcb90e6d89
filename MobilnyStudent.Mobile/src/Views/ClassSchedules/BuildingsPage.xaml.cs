/*
 * Code-behind for a XAML page that hands its page model to ContentPageBase.
 */
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class BuildingsPage : ContentPageBase
{
	public BuildingsPage(BuildingsPageModel pageModel) : base(pageModel)
	{
		// Builds the controls declared in the page's XAML.
		InitializeComponent();
	}
}
