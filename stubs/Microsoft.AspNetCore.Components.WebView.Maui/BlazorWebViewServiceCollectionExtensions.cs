// Replaces Microsoft.AspNetCore.Components.WebView.Maui's AddMauiBlazorWebView: it hands on to the served Microsoft.AspNetCore.Components.WebView.
namespace Microsoft.Extensions.DependencyInjection;

public static class BlazorWebViewServiceCollectionExtensions
{
    /// <summary>
    /// Adds the services that Blazor components need to run inside a web view.
    /// </summary>
    public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services)
    {
        services.AddBlazorWebView();
        return services;
    }
}
