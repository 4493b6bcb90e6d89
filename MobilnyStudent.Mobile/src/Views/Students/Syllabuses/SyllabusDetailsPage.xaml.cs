/*
 * Receives a syllabus through navigation query parameters and hands it to the page model's init
 * command, which prepares the details the page shows.
 */
using CommunityToolkit.Maui.Core.Extensions;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Core.Services;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.ViewModels.Students.Syllabuses;

namespace MobilnyStudent.Mobile.Views.Students.Syllabuses;

public partial class SyllabusDetailsPage : ContentPageBase, IQueryAttributable
{
    private readonly SyllabusDetailsPageModel _pageModel;

    public SyllabusDetailsPage(SyllabusDetailsPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // The lookup key is the literal name "Id", so the navigating page must pass the syllabus
        // object under that key.
        var syllabus = GetFromQuery<Syllabus>(query, nameof(Syllabus.Id));
        // Initialization is awaited, so the page model gets the selected syllabus only after
        // navigation delivers it.
        await _pageModel.InitCommand.ExecuteAsync(syllabus);
    }
}
