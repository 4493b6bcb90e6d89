using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.ViewModels.Students.Scholarships;

namespace MobilnyStudent.Mobile.Views.Students.Scholarships;

public partial class ScholarshipDetailsPage : ContentPageBase
{
	public ScholarshipDetailsPage(ScholarshipDetailsPageModel viewModel)
	{
		InitializeComponent();

		// Binding lives in the XAML; the page takes its view model from the constructor.
		BindingContext = viewModel;
	}

    private async void BackButton_Clicked(object sender, EventArgs e)
    {
        // The page is shown modally, so going back closes the modal instead of popping navigation.
        await Shell.Current.CloseModalPage();
    }
}
