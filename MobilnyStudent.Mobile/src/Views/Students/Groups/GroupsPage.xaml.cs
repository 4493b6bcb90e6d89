/*
 * Page that passes its GroupsPageModel to ContentPageBase, then builds its XAML-defined controls.
 */
using MobilnyStudent.Mobile.ViewModels.Students.Groups;

namespace MobilnyStudent.Mobile.Views.Students.Groups;

public partial class GroupsPage : ContentPageBase
{
	public GroupsPage(GroupsPageModel pageModel)
		: base(pageModel)
	{
		InitializeComponent();
	}
}
