/*
 * Registers the services a MAUI Blazor WebView needs and returns the collection for chaining.
 */
namespace MobilnyStudent.Mobile.Extensions;

public static class MauiBlazorServicesExtensions
{
    public static IServiceCollection AddBlazor(this IServiceCollection services)
    {
        services.AddMauiBlazorWebView();

        return services;
    }
}
