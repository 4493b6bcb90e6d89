/*
 * Loads the signed-in user's charges of the normal type and lists them in priority order: overdue
 * unpaid charges, then unpaid charges not yet due, then paid ones. Each InitAsync clears and
 * refills the bound Charges collection in place. Selecting an entry navigates to the details page
 * with the charge object itself as a parameter, and the selection is reset afterwards.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Services.Students.Finances;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Core.Models.Students.Finances;
using ChargeType = CalvoTro.coreTest.MS.Const.ChargeType;

namespace MobilnyStudent.Mobile.ViewModels.Students.Finances;

public partial class ChargesPageModel : ViewModelBase
{
    private readonly ILogger<ChargesPageModel> _logger;
    private readonly IFinancesService _financesService;

    [ObservableProperty]
    private Charge _selectedCharge;
    
    public ObservableCollection<Charge> Charges { get; } = [ ];
    
    public ChargesPageModel(UIServiceAggregator uiService, SessionWrapper session, 
        ILogger<ChargesPageModel> logger, IFinancesService financesService) : base(uiService, session)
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
            var loadedCharges = await _financesService.GetChargesAsync(user.Id.Value, (int)ChargeType.Normal, cancellationToken);
            
            // Deadlines are compared against today at midnight, so a charge due at any time today
            // is pending, not overdue.
            var today = DateTime.Today;
            var orderedCharges = new List<Charge>();
            // Reuses the result when it is already an array, so the service result is not
            // enumerated again for each of the three filters below.
            var charges = loadedCharges as Charge[] ?? loadedCharges.ToArray();

            // a) nieopłacone, termin minął (zaległe)
            var overdueCharges = charges
                .Where(x => Math.Round(x.Balance, 5) < 0 && x.Deadline < today)
                .OrderByDescending(x => (today - x.Deadline).Duration())
                .ToArray();
            // b) nieopłacone, termin jeszcze nie minął (bieżące), najbliższy termin najpierw
            var pendingCharges = charges
                .Where(x => Math.Round(x.Balance, 5) < 0 && x.Deadline >= today)
                .OrderBy(x => (today - x.Deadline).Duration())
                .ToArray();
            // c) opłacone (niezależnie od terminu)
            var paidCharges = charges
                .Where(x => Math.Round(x.Balance, 5) >= 0)
                .OrderByDescending(x => x.Deadline)
                .ToArray();

            // The three groups are disjoint because a rounded balance is either below zero or not.
            // Rounding to five decimals makes a remainder like -0.000001 count as paid. Overdue
            // charges come longest-overdue first, so one 10 days late precedes one 3 days late.
            // Pending charges come nearest deadline first, and paid charges latest deadline first.
            orderedCharges.AddRange(overdueCharges);
            orderedCharges.AddRange(pendingCharges);
            orderedCharges.AddRange(paidCharges);
            
            // The collection is cleared and refilled rather than replaced, because the property is
            // get-only and bound views observe this same instance.
            Charges.Clear();
            foreach (var charge in orderedCharges)
                Charges.Add(charge);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load finance charges");
            await HandleException(ex);
        }
    }

    [RelayCommand]
    private async Task OpenChargeDetailsAsync(Charge charge, CancellationToken cancellationToken)
    {
        if (charge is null) return;

        try
        {
            // The whole charge object is passed under the "Id" key, together with the charge type
            // under "Type".
            await UIService.Navigation.GoToAsync("ChargeDetailsPage",
                ("Id", charge),
                ("Type", ChargeType.Normal));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to open charge page for id {Id}", charge.Id);
            await HandleException(ex);
        }
        finally
        {
            // Runs whether navigation succeeded or failed, so SelectedCharge is null again after
            // every attempt.
            SelectedCharge = null;
        }
    }
}
