/*
 * Code-behind for an academy login page. When navigation delivers query parameters, the academy
 * object stored under the "Id" key is passed to the page model's init command. The logo is hidden
 * while an entry has focus.
 */
using MobilnyStudent.Mobile.ViewModels.Academies;

namespace MobilnyStudent.Mobile.Views.Academies;

public partial class AcademyLoginPage : IQueryAttributable
{
    private readonly AcademyLoginPageModel _pageModel;

    public AcademyLoginPage(AcademyLoginPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    /// <summary>
    /// Runs on navigation. The page model is initialized only after the academy arrives.
    /// </summary>
    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var academy = GetFromQuery<Core.Models.Academies.Academy>(query, nameof(Core.Models.Academies.Academy.Id));
        
        await _pageModel.InitCommand.ExecuteAsync(academy);
    }

    private void Entry_Focused(object sender, FocusEventArgs e)
    {
        // Paired with Entry_Unfocused, which shows the logo again.
        AcademyLogoImage.IsVisible = false;
    }

    private void Entry_Unfocused(object sender, FocusEventArgs e)
    {
        AcademyLogoImage.IsVisible = true;
    }
}
