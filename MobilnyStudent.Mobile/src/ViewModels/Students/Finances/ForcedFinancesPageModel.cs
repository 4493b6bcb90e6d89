/*
 * Drives a page, fed with dashboard finance data, that lists a student's unpaid charges and
 * decides whether the user may move on. InitAsync copies the two limit flags, picks which
 * student's charges to load, and fills Charges with those that have a negative balance. The
 * over-limit flag disables ContinueCommand through its CanExecute. From this page the user can pay
 * a charge in the browser, continue to the dashboard when allowed, or log out.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Dashboard;
using MobilnyStudent.Core.Services.Students.Finances;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using MobilnyStudent.Core.Models.Students.Finances;

namespace MobilnyStudent.Mobile.ViewModels.Students.Finances;

public partial class ForcedFinancesPageModel : ViewModelBase
{
    private readonly ILogger<ForcedFinancesPageModel> _logger;
    private readonly IFinancesService _financesService;
    private readonly SessionService _sessionService;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ContinueCommand))]
    private bool _isCloseToLimit;
    
    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(ContinueCommand))]
    private bool _isOverTheLimit;
    
    public ObservableCollection<Charge> Charges { get; } = [ ];
    
    public ForcedFinancesPageModel(UIServiceAggregator uiService, SessionWrapper session, 
        ILogger<ForcedFinancesPageModel> logger, IFinancesService financesService, SessionService sessionService) : base(uiService, session)
    {
        _logger = logger;
        _financesService = financesService;
        _sessionService = sessionService;
    }

    /// <summary>
    /// Being close to the limit still allows continuing; only being over it blocks.
    /// </summary>
    private bool CanContinue => !IsOverTheLimit;
    
    [RelayCommand]
    private async Task InitAsync(DashboardFinances finances, CancellationToken cancellationToken)
    {
        try
        {
            IsCloseToLimit = finances.IsCloseToLimit;
            IsOverTheLimit = finances.IsOverLimit;

            // bieżacy użytkownik jest odcięty? 
            var currentUserStudId = Session.User.Id!.Value;
            var userId = GetCurrentOrFirstBlockedUserId(finances.AffectedStudsAccess, currentUserStudId);
            var charges = await _financesService.GetChargesAsync(userId, null, cancellationToken);
            Charges.Clear();
            // Only charges with a balance below zero are listed, compared without rounding.
            foreach (var charge in charges.Where(x => x.Balance < 0))
                Charges.Add(charge);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load forced finances");
            await HandleException(ex);
            // On a load failure, the user is marked as having skipped this step and is sent to the
            // dashboard instead of staying on an empty page.
            Session.HasSkippedFinances = true;
            await UIService.Navigation.GoToAsync("//DashboardPage");
        }
    }

    /// <summary>
    /// Returns currentUserId when the map marks it true, otherwise the key of the first entry whose
    /// value is true; for example, {5:false, 8:true} with current id 5 yields 8. If no entry is
    /// true, First throws InvalidOperationException, which the catch in InitAsync turns into a skip
    /// to the dashboard.
    /// </summary>
    private int GetCurrentOrFirstBlockedUserId(IDictionary<int, bool> affectedStuds, int currentUserId)
    {
        if (affectedStuds.TryGetValue(currentUserId, out var blocked) && blocked)
            return currentUserId;

        return affectedStuds.First(x => x.Value).Key;
    }
    
    [RelayCommand(IncludeCancelCommand = true)]
    private async Task PayOnlineAsync(Charge charge, CancellationToken cancellationToken)
    {
        if (charge is null)
            return;
        try
        {
            // Turns the negative balance into the positive amount to pay, as on the charge details
            // page.
            var balance = Math.Abs(charge.Balance);
            var uri = await _financesService.GetPaymentUriAsync(charge.Id, balance, cancellationToken);
            
            await Browser.OpenAsync(new Uri(uri));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to redirect to online payment");
            await HandleException(ex);
        }
    }
    
    [RelayCommand(CanExecute = nameof(CanContinue))]
    private async Task ContinueAsync()
    {
        try
        {
            // The flag is set before navigating, so it is already in place when the dashboard is
            // reached.
            Session.HasSkippedFinances = true;
            await UIService.Navigation.GoToAsync("//DashboardPage");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to skip to the next page");
            await HandleException(ex);
        }
    }

    [RelayCommand]
    private async Task LogoutAsync()
    {
        await _sessionService.LogoutAsync();
    }
}
