/*
 * Lists the subjects a student can sign up for under a given id and signs the student up for a
 * chosen one. InitAsync replaces the list contents with the service's result, or logs, reports and
 * leaves the page on failure. SignUpForSubjectAsync calls the service with the item's course of
 * study id and its own id, and leaves the page only after that call succeeds.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Core.Services.Students.Subjects;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using System.Collections.ObjectModel;

namespace MobilnyStudent.Mobile.ViewModels.Students.Subjects;

public partial class SubjectSignUpPageModel : ViewModelBase
{
	private readonly ILogger<SubjectSignUpPageModel> _logger;
	private readonly ISubjectsService _subjectsService;

	public ObservableCollection<SubjectSignup> SubjectsToSignUp { get; } = new();

	#region Properties & Fields & Constructors

	public SubjectSignUpPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<SubjectSignUpPageModel> logger, ISubjectsService subjectsService)
		: base(uiService, session)
	{
		_logger = logger;
		_subjectsService = subjectsService;
	}

	#endregion

	#region Commands

	[RelayCommand]
	private async Task InitAsync(int id, CancellationToken cancellationToken)
	{
		try
		{
			var subjectsToSignup = await _subjectsService.GetSubjectsToSignUpAsync(id, cancellationToken);

			// The list is cleared only after the fetch succeeds, so a failed reload never empties
			// the earlier items.
			SubjectsToSignUp.Clear();
			foreach (var subject in subjectsToSignup)
			{
				SubjectsToSignUp.Add(subject);
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load subject signup model for id {Id}", id);
			await HandleException(ex);
			await UIService.Navigation.GoBackAsync();
		}
	}

	[RelayCommand]
	private async Task SignUpForSubjectAsync(SubjectSignup subject, CancellationToken cancellationToken)
	{
		if (subject is null)
			return;

		try
		{
			// If sign-up throws, navigation back is skipped and the page stays open for another
			// attempt.
			await _subjectsService.SignUpForSubjectAsync(subject.CourseOfStudyId, subject.Id, cancellationToken);
			await UIService.Navigation.GoBackAsync();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to sign up for subject with id {Id}", subject.Id);
			await HandleException(ex);
		}
	}

	#endregion
}
