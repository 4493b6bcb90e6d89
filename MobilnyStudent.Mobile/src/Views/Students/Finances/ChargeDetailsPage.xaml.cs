/*
 * Shows one charge's details: when Shell navigation passes parameters, it titles the page from the
 * charge type and hands the charge to the page model to load.
 */
using MobilnyStudent.Core.Models.Students.Finances;
using MobilnyStudent.Mobile.Localization;
using MobilnyStudent.Mobile.ViewModels.Students.Finances;
using System;
using System.Collections.Generic;
using System.Text;
using ChargeType = CalvoTro.coreTest.MS.Const.ChargeType;

namespace MobilnyStudent.Mobile.Views.Students.Finances;

public partial class ChargeDetailsPage : ContentPageBase, IQueryAttributable
{
    /// <summary>
    /// Kept so the query handler can run the model's InitCommand.
    /// </summary>
    private readonly ChargeDetailsPageModel _pageModel;

    public ChargeDetailsPage(ChargeDetailsPageModel pageModel)
        : base(pageModel)
	{
		InitializeComponent();

        _pageModel = pageModel;
	}

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var type = GetFromQuery<int>(query, "Type");

        // The title is set before the awaited init, so it shows while loading runs.
        Title = type switch
        {
            (int)ChargeType.Normal => LocalizationResourceManager.Instance.GetString("Shell_Finances_Charges"),
            (int)ChargeType.Dormitory => LocalizationResourceManager.Instance.GetString("Shell_Dormitories_Charges")
        };

        // The Id key holds a whole Charge object, not an identifier.
        var charge = GetFromQuery<Charge>(query, "Id");

        await _pageModel.InitCommand.ExecuteAsync(charge);
    }
}
