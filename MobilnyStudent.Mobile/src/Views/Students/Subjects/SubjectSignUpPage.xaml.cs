/*
 * Shows the subject sign-up page: it takes a subject id from the navigation query and runs the
 * page model's init command with it; the same page model also goes to the base page.
 */
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Mobile.ViewModels.Students.Subjects;

namespace MobilnyStudent.Mobile.Views.Students.Subjects;

public partial class SubjectSignUpPage : ContentPageBase, IQueryAttributable
{
    private readonly SubjectSignUpPageModel _pageModel;

    public SubjectSignUpPage(SubjectSignUpPageModel pageModel): base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The query key is nameof(SubjectDetails.Id), which is "Id", so the navigating code must
        // pass the subject id under "Id".
        var subjectId = GetFromQuery<int>(query, nameof(SubjectDetails.Id));
        await _pageModel.InitCommand.ExecuteAsync(subjectId);
    }
}
