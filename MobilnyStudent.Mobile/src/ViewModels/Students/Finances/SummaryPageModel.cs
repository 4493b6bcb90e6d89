/*
 * Loads the signed-in user's finance summary into FinancesState when InitAsync runs, for the
 * summary page to bind to. Failures are logged and passed to the shared HandleException, leaving
 * the previous state unchanged.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Services.Students.Finances;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Core.Models.Students.Finances;

namespace MobilnyStudent.Mobile.ViewModels.Students.Finances;

public partial class SummaryPageModel : ViewModelBase
{
    private readonly ILogger<SummaryPageModel> _logger;
    private readonly IFinancesService _financesService;

    [ObservableProperty] 
    private FinancesState _financesState;

    public SummaryPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<SummaryPageModel> logger, 
        IFinancesService financesService) : base(uiService, session)
    {
        _logger = logger;
        _financesService = financesService;
    }

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            var user = Session.User;
            // Assigning the generated property raises change notification, so the view updates
            // once the awaited summary arrives.
            FinancesState = await _financesService.GetSummaryAsync(user.Id.Value, cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load finance summary");
            await HandleException(ex);
        }
    }
}
