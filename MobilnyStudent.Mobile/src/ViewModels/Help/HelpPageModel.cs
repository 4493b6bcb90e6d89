/*
 * Fills the help page's contact text, legal links and FAQ list. Built-in fallback values are set
 * first, so the page still has content if the help service or configuration lookup fails, because
 * the catch block only logs the error. Service data then replaces the fallback, and the academy's
 * help configuration decides whether FAQ items are shown. Links are opened in the system browser.
 */
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.Configuration.Modules.Help;
using MobilnyStudent.Core.Models.Help;
using MobilnyStudent.Core.Services.Help;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Help;

public partial class HelpPageModel(
    UIServiceAggregator uiService,
    SessionWrapper session,
    ILogger<HelpPageModel> logger,
    IHelpService helpService)
    : ViewModelBase(uiService, session)
{
    [ObservableProperty] private string _accessibilityDeclarationUrl;
    [ObservableProperty] private string _contact;
    [ObservableProperty] private bool _faqVisible;
    [ObservableProperty] private string _privacyPolicyUrl;

    public ObservableCollection<FAQItem> FaqItems { get; } = [];

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            SetFallbackHelpData();

            // The configuration is read inside the try, so a failure here also leaves the fallback
            // values in place.
            HelpModule helpConfig = Session.AcademyConfiguration.Help;

            HelpModel model = await helpService.GetHelpAsync(cancellationToken);

            Contact = model.Contact;
            // Only the privacy policy link falls back when the service returns null, while contact
            // and accessibility values are taken as-is, even when null.
            PrivacyPolicyUrl = model.PrivacyPolicyUrl ?? "https://www.vendor.example/";
            AccessibilityDeclarationUrl = model.AccessibilityDeclarationUrl;

            FaqVisible = helpConfig.General.FAQ.IsVisible;

            // Clearing removes the fallback FAQ items, so when the configuration hides the FAQ,
            // the list ends empty and FaqVisible is false.
            FaqItems.Clear();

            if (helpConfig.General.FAQ.IsVisible)
                foreach (FAQItem item in model.FAQItems)
                    FaqItems.Add(item);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to load help");
        }
    }

    [RelayCommand]
    private async Task OpenUriAsync(string uri)
    {
        // Null or blank links, such as the fallback's null accessibility URL, are ignored, but
        // Browser.OpenAsync has no try block around it, so its errors reach the command.
        if (string.IsNullOrWhiteSpace(uri))
            return;

        await Browser.OpenAsync(uri);
    }

    /// <summary>
    /// Clears the FAQ list before adding items so that repeated calls do not duplicate the two
    /// built-in entries.
    /// </summary>
    private void SetFallbackHelpData()
    {
        Contact = """
                  EXAMPLE VENDOR
                  Przykładowa 1
                  00-000 Miasto
                  Polska
                  Tel.: 00 000-00-00
                  """;

        FaqVisible = true;

        FaqItems.Clear();
        FaqItems.Add(new FAQItem
        {
            Name = "Nie widzę swojej uczelni",
            Details = "W aplikacji dostępne są tylko uczelnie, które mają wykupioną usługę Mobilny Student."
        });
        FaqItems.Add(new FAQItem
        {
            Name = "Nie mogę się zalogować",
            Details = "Upewnij się, że wybrałeś/aś odpowiednią uczelnię oraz dane wpisywane podczas logowania są zgodne z danymi dla systemu Wirtualny dziekanat."
        });

        PrivacyPolicyUrl = "https://www.vendor.example";
        AccessibilityDeclarationUrl = null;
    }
}
