namespace MobilnyStudent.Core.Models.Configuration;

/// <summary>
/// One OpenID Connect provider of an institution, with the addresses where its users change
/// their password.
/// </summary>
public class OAuthConfiguration
{
    public string Scheme { get; set; }
    public string Authority { get; set; }
    public string AuthorizeEndpoint { get; set; }
    public string ClientId { get; set; }
    public string ClientSecret { get; set; }
    public string EndSessionEndpoint { get; set; }
    public string IdClaimName { get; set; }
    public string IssuerName { get; set; }
    public string TokenEndpoint { get; set; }
    public string UserInfoEndpoint { get; set; }
    public string StudentPasswordChangeAddress { get; set; }
    public string LecturerPasswordChangeAddress { get; set; }
}
