/*
 * Shows a subject's details: on navigation, the Subject passed in the query is handed to the page
 * model's init command.
 */
using System.Collections.Generic;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Mobile.ViewModels.Students.Subjects;

namespace MobilnyStudent.Mobile.Views.Students.Subjects;

public partial class SubjectDetailsPage : ContentPageBase, IQueryAttributable
{
	private readonly SubjectDetailsPageModel _pageModel;

	public SubjectDetailsPage(SubjectDetailsPageModel pageModel) : base(pageModel)
	{
		InitializeComponent();
		_pageModel = pageModel;
	}

	public async void ApplyQueryAttributes(IDictionary<string, object> query)
	{
		// The key is the string "Id", but the value read is a whole Subject, which may be null and
		// is passed on unchanged.
		Subject? subject = GetFromQuery<Subject>(query, nameof(Subject.Id));
		await _pageModel.InitCommand.ExecuteAsync(subject);
	}
}
