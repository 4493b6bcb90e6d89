/*
 * Receives a subject syllabus through navigation query attributes and passes it to the page
 * model's init command.
 */
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Mobile.ViewModels.Students.Syllabuses;

namespace MobilnyStudent.Mobile.Views.Students.Syllabuses;

public partial class SubjectSyllabusPage : IQueryAttributable
{
    private readonly SubjectSyllabusPageModel _pageModel;

    public SubjectSyllabusPage( SubjectSyllabusPageModel pageModel )
        : base( pageModel )
    {
        InitializeComponent();
        _pageModel = pageModel;
    }

    public async void ApplyQueryAttributes( IDictionary<String, Object> query )
    {
        var syllabus = GetFromQuery<SubjectSyllabus>( query, "Id" );
        // The interface method returns void, so its caller cannot await this initialization.
        await _pageModel.InitCommand.ExecuteAsync( syllabus );
    }
}
