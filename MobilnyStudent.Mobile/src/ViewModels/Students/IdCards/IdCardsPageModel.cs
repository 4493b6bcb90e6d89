/*
 * Shows the user's physical ID card and mobile ID card, loading both in InitAsync and filling the
 * mobile card's status texts from localized resources. OrderAsync asks the service to order the
 * mobile card and then calls InitAsync to refresh the shown data. The help command only shows a
 * fixed alert.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Students.IdCards;
using MobilnyStudent.Core.Services.Students.IdCards;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;
using PhysicalCard = MobilnyStudent.Core.Models.Students.IdCards.PhysicalCard;

namespace MobilnyStudent.Mobile.ViewModels.Students.IdCards;

public partial class IdCardsPageModel : ViewModelBase
{
	private readonly ILogger<IdCardsPageModel> _logger;
	private readonly IIdCardsService _idCardService;

	[ObservableProperty]
	private MLegitymacja? _mlegitymacja;

	[ObservableProperty]
	private PhysicalCard? _normalCard;

	public IdCardsPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<IdCardsPageModel> logger, IIdCardsService idCardService) 
		: base(uiService, session)
	{
		_logger = logger;
		_idCardService = idCardService;
	}

	[RelayCommand]
	private async Task InitAsync(CancellationToken cancellationToken)
	{
		try
		{
			var user = Session.User;
			var cards = await _idCardService.GetCardDataAsync(user.Id!.Value, cancellationToken);

			NormalCard = cards.PhysicalCard;
			Mlegitymacja = cards.Mlegitymacja;

			if (Mlegitymacja is not null)
			{
				// The resource keys are built from the numeric status: status 2 reads
				// IdCards_Mlegitymacja_Status_2 and IdCards_Mlegitymacja_Status_2_desc. A missing
				// resource yields an empty string.
				Mlegitymacja.StatusString = UIService.Localization.GetString($"IdCards_Mlegitymacja_Status_{(int)Mlegitymacja.Status}") ?? string.Empty;
				Mlegitymacja.StatusDescription = UIService.Localization.GetString($"IdCards_Mlegitymacja_Status_{(int)Mlegitymacja.Status}_desc") ?? string.Empty;

				// The texts are written onto the object after the property was set, so the change
				// is raised again for bindings to re-read them.
				OnPropertyChanged(nameof(Mlegitymacja));
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to load id cards");
			await HandleException(ex);
		}
	}

	/// <summary>
	/// Orders the mobile ID card, then reloads the cards so the new status shows.
	/// </summary>
	[RelayCommand]
	private async Task OrderAsync(CancellationToken cancellationToken)
	{
		try
		{
			await _idCardService.OrderAsync(Session.User.Id!.Value, cancellationToken);
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Failed to order mobile id card");
			await HandleException(ex);
		}

		// This sits outside the try, so the reload also runs when ordering failed and the error
		// has been handled.
		await InitAsync(cancellationToken);
	}

	[RelayCommand]
	private async Task MLegitymacjaHelpAsync()
	{
		await UIService.Dialog.AlertAsync(AppResources.Shell_Help, AppResources.IdCards_Mlegitymacja_HelpContent, AppResources.Ok);
	}
}
