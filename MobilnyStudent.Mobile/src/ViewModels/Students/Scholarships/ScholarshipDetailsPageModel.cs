/*
 * Shows one scholarship's details for the signed-in user and lets them download its ruling as a
 * PDF. InitAsync fetches the details by id, stores them in Model and sets IsAccepted from the
 * ruling. IsAccepted is the only input to CanDownloadRuling, so each change to it re-evaluates
 * whether DownloadRulingCommand can run. A download sends the rules acceptance, fetches the ruling
 * as Base64, decodes it and hands the bytes to the file saver. If loading fails, the error is
 * reported and the page navigates back.
 */
using CommunityToolkit.Maui.Storage;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MobilnyStudent.Core.Models.Students.Scholarships;
using MobilnyStudent.Core.Services.Students.Scholarships;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace MobilnyStudent.Mobile.ViewModels.Students.Scholarships
{
    public partial class ScholarshipDetailsPageModel : ViewModelBase
    {
        private readonly ILogger<ScholarshipDetailsPageModel> _logger;
        private readonly IScholarshipsService _scholarshipsService;

        private readonly IFileSaver _fileSaver;

        /// <summary>
        /// Changing this raises CanExecuteChanged on DownloadRulingCommand, which is what enables
        /// or disables the download button.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(DownloadRulingCommand))]
        private bool _isAccepted;

        [ObservableProperty]
        private ScholarshipDetails? _model;
        
        public ScholarshipDetailsPageModel(
            UIServiceAggregator uiService,
            SessionWrapper session,
            ILogger<ScholarshipDetailsPageModel> logger,
            IScholarshipsService scholarshipsService,
            IFileSaver fileSaver)
            : base(uiService, session)
        {
            _logger = logger;
            _scholarshipsService = scholarshipsService;
            _fileSaver = fileSaver;
        }
        
        public bool CanDownloadRuling => IsAccepted;

        [RelayCommand]
        private async Task InitAsync(int id, CancellationToken cancellationToken)
        {
            try
            {
                var user = Session.User;
                
                var scholarshipDetails = await _scholarshipsService
                    .GetScholarshipDetailsAsync(id, (int)user.PersonType, user.Id!.Value, cancellationToken);

                Model = scholarshipDetails;
                // A scholarship without a ruling counts as not accepted, so the download command
                // stays disabled.
                IsAccepted = Model.Ruling?.AcceptedRules ?? false;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to load scholarship details for id {Id}", id);
                await HandleException(ex);
                // After a failed load the model has nothing to show, so the user is returned to
                // the previous page.
                await UIService.Navigation.GoBackAsync();
            }
        }
        
        [RelayCommand(CanExecute = nameof(CanDownloadRuling))]
        private async Task DownloadRulingAsync(CancellationToken cancellationToken)
        {
            // Without a loaded ruling there are no ids to send, so the command quietly does
            // nothing.
            if (Model?.Ruling is null) return;

            try
            {
                var user = Session.User;

                var scholarshipId = Model.Id;
                var rulingId = Model.Ruling.Id;

                // Acceptance is posted before the PDF is requested, and both calls use PersonId,
                // while InitAsync uses Id and PersonType.
                await _scholarshipsService
                    .AcceptScholarshipRulingRulesAsync(scholarshipId, rulingId, user.PersonId, cancellationToken);

                var pdf = await _scholarshipsService
                    .GetScholarshipRulingAsync(scholarshipId, rulingId, user.PersonId, cancellationToken);

                // Malformed Base64 throws a FormatException, which the catch below reports as a
                // failed download.
                var bytes = Convert.FromBase64String(pdf);

                var fileName = Model.Ruling.Name + ".pdf";
                var ms = new MemoryStream(bytes);

                await Permissions.RequestAsync<Permissions.StorageWrite>();
                var result = await _fileSaver.SaveAsync(fileName, ms, cancellationToken);

                // Only a successful save shows a toast; an unsuccessful result, such as a
                // cancelled picker, shows nothing.
                if (result.IsSuccessful)
                {
                    await UIService.Dialog.ToastAsync(AppResources.FileDownloadSuccess);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to download ruling");
                await HandleException(ex, AppResources.FileDownloadFail);
            }
        }
    }
}
