namespace MobilnyStudent.Mobile.Views.ClassSchedules;

using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

public partial class ClassSchedulesPage : ContentPageBase
{
	
	/// <summary>
	/// Page model is handed to the base page, which binds it as context.
	/// </summary>
	public ClassSchedulesPage(ClassSchedulesPageModel pageModel) : base(pageModel)
	{
		    // Must run before any XAML-declared bindings or behaviors are used.
		    InitializeComponent();
	}
	
}
