namespace MobilnyStudent.Mobile.Views.ClassSchedules;

using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class ClassSchedulesPage : global::MobilnyStudent.Mobile.Views.ContentPageBase
{
	
	/// <summary>
	/// Page model is handed to the base page, which presumably binds it as context.
	/// </summary>
	public ClassSchedulesPage(global::MobilnyStudent.Mobile.ViewModels.ClassSchedules.ClassSchedulesPageModel pageModel) : base(pageModel)
	{
		    // Must run before any XAML-declared bindings or behaviors are used.
		    InitializeComponent();
	}
	
}
