namespace MobilnyStudent.ApiPa.Configuration;

/// <summary>
/// Settings of the API client, read from the "InfrastructureOptions:ApiClientOptions" section.
/// </summary>
public class ApiClientOptions
{
    /// <summary>
    /// When set, every academy is reached at this address instead of its own fixed one.
    /// </summary>
    public Uri? ApiAddress { get; set; }
}
