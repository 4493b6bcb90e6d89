/*
 * Loads dormitory charges for the id held in Session.User.Id (which course selection sets to the
 * course id) and orders them for display: overdue debts first, then debts not yet due, then
 * settled or overpaid charges. The ordered result replaces the bound Charges list only after all
 * three groups are built. Tapping a charge navigates to a details page and passes the charge
 * object and the dormitory type as parameters.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Students.Finances;
using MobilnyStudent.Core.Services.Students.Finances;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using Semester = MobilnyStudent.Core.Models.Common.Semester;
using ChargeType = CalvoTro.coreTest.MS.Const.ChargeType;

namespace MobilnyStudent.Mobile.ViewModels.Students.Dormitories;

public partial class ChargesPageModel : ViewModelBase
{
    private readonly ILogger<ChargesPageModel> _logger;
    private readonly IFinancesService _financesService;

    public ObservableCollection<Charge> Charges { get; } = [];

    [ObservableProperty]
    private Charge? _selectedCharge;

    public ChargesPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<ChargesPageModel> logger,
        IFinancesService financesService)
        : base(uiService, session)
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
            
            // Fetch all dormitory charges for the person
            var charges = await _financesService.GetChargesAsync(user.Id!.Value,(int)ChargeType.Dormitory, cancellationToken);
            
            var today = DateTime.Today;

            var sortedCharges = new List<Charge>();
            // Materialized once, so the three filters below enumerate an array rather than
            // re-running the service result.
            var charg = charges as Charge[] ?? charges.ToArray();

            // Primary Sort: Overdue debt - Most overdue first
            sortedCharges.AddRange(charg
                .Where(x => Math.Round(x.Balance, 5) < 0 && x.Deadline < today)
                .OrderByDescending(x => (today - x.Deadline).Duration()));

            // Secondary Sort: Debt not yet due - nearest deadline first
            sortedCharges.AddRange(charg
                .Where(x => Math.Round(x.Balance, 5) < 0 && x.Deadline >= today)
                .OrderBy(x => (today - x.Deadline).Duration()));

            // Tertiary Sort: Settled / Overpaid (Sorted by newest deadline)
            sortedCharges.AddRange(charg
                .Where(x => Math.Round(x.Balance, 5) >= 0)
                .OrderByDescending(x => x.Deadline));

            // Clearing happens after sorting, so a failed fetch leaves the previous list in place.
            Charges.Clear();
            foreach (var charge in sortedCharges)
            {
                Charges.Add(charge);
            }
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to load dormitory charges");
            await HandleException(e);
        }
    }

    [RelayCommand]
    private async Task OpenChargeDetailsAsync(Charge? charge, CancellationToken cancellationToken)
    {
        if (charge == null)
        {
            return;
        }

        try
        {
            await UIService.Navigation.GoToAsync("ChargeDetailsPage", ("Id", charge), ("Type", ChargeType.Dormitory));
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to open charge page for id {Id}", charge.Id);
            await HandleException(e);
        }
        finally
        {
            // Clears the selection whether or not navigation succeeded.
            SelectedCharge = null;
        }
    }
}
