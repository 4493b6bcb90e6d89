/*
 * Shows a single charge that arrives through navigation and lets the user pay it online. InitAsync
 * stores the charge, which re-evaluates the pay command. OpenPaymentPage then asks the finances
 * service for a payment address for the amount still owed and opens that address in the system
 * browser.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Services.Students.Finances;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Core.Models.Students.Finances;

namespace MobilnyStudent.Mobile.ViewModels.Students.Finances;

public partial class ChargeDetailsPageModel : ViewModelBase
{
    private readonly ILogger<ChargeDetailsPageModel> _logger;
    private readonly IFinancesService _financesService;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(OpenPaymentPageCommand))]
    private Charge _charge;

    public ChargeDetailsPageModel(UIServiceAggregator uiService, SessionWrapper session, 
        ILogger<ChargeDetailsPageModel> logger, IFinancesService financesService) : base(uiService, session)
    {
        _logger = logger;
        _financesService = financesService;
    }

    /// <summary>
    /// Falls back to true while no charge is set; in that case OpenPaymentPage still returns early.
    /// </summary>
    public bool CanPayOnline => Charge?.CanPayOnline ?? true;

    [RelayCommand]
    private async Task InitAsync(Charge charge, CancellationToken cancellationToken)
    {
        try
        {
            Charge = charge;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load charge details for id {Id}", charge.Id);
            await HandleException(ex);
            // After a failed load, the page is left rather than shown without a charge.
            await UIService.Navigation.GoBackAsync();
        }
    }

    [RelayCommand(CanExecute = nameof(CanPayOnline))]
    private async Task OpenPaymentPage(CancellationToken cancellationToken)
    {
        if (Charge is null)
            return;
        try
        {
            // Unpaid balances are negative, so the absolute value is the amount to pay; for
            // example, a balance of -150.5 requests 150.5.
            var balance = Math.Abs(Charge.Balance);
            var uri = await _financesService.GetPaymentUriAsync(Charge.Id, balance, cancellationToken);

            await Browser.OpenAsync(new Uri(uri));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to open payment page");
            await HandleException(ex);
        }
    }
}
