/*
 * Settings for the API layer: a caching switch and API client options.
 */
namespace MobilnyStudent.ApiPa;

public class InfrastructureOptions
{
    public bool EnableCaching { get; set; }

    public Configuration.ApiClientOptions ApiClientOptions { get; set; } = new();
}
