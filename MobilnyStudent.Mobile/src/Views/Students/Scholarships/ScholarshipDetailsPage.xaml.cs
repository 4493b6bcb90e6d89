/*
 * Shows one scholarship: Shell navigation hands in query values, the integer "Id" goes to the page
 * model's init command to load data, and the back button closes the modal page.
 */
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.ViewModels.Students.Scholarships;

namespace MobilnyStudent.Mobile.Views.Students.Scholarships;

public partial class ScholarshipDetailsPage : ContentPageBase, IQueryAttributable
{
	private readonly ScholarshipDetailsPageModel _pageModel;

	public ScholarshipDetailsPage(ScholarshipDetailsPageModel viewModel) : base(viewModel)
	{
		InitializeComponent();

		_pageModel = viewModel;
	}

	/// <summary>
	/// The scholarships list passes the scholarship's "Id".
	/// </summary>
	public async void ApplyQueryAttributes(IDictionary<string, object> query)
	{
		var id = GetFromQuery<int>(query, "Id");
		// Each call of this method runs the init command again with the new id.
		await _pageModel.InitCommand.ExecuteAsync(id);
	}

    private async void BackButton_Clicked(object sender, EventArgs e)
    {
        await Shell.Current.CloseModalPage();
    }
}
