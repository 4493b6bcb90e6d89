/*
 * Passes the page model it receives to the base page, then builds the page's layout from its XAML.
 */
namespace MobilnyStudent.Mobile.Views.Students.Courses;

public partial class CoursesPage : ContentPageBase
{
	public CoursesPage(ViewModels.Students.Courses.CoursesPageModel pageModel) 
		: base(pageModel)
	{
		this.InitializeComponent();
	}

}
