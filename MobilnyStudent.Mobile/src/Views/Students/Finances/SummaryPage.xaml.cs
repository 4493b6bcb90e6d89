/*
 * Creates the page by passing the supplied page model to the base class, then loading the
 * XAML-defined layout.
 */
using CommunityToolkit.Maui.Behaviors;
using MobilnyStudent.Mobile.ViewModels.Students.Finances;

namespace MobilnyStudent.Mobile.Views.Students.Finances;

public partial class SummaryPage : ContentPageBase
{
	public SummaryPage(SummaryPageModel pageModel) : base(pageModel)
	{
		InitializeComponent();
	}
}
