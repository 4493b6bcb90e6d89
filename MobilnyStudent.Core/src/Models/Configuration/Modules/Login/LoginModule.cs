/*
 * Login settings. OidcEnabled is computed and is true exactly when OAuthConfigurations holds any
 * entry. That collection is a HashSet, so entries that are equal collapse into one.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Configuration.Modules.Login;

public class LoginModule : Module
{
    public string InstitutionCode { get; set; }
    public bool OidcEnabled => OAuthConfigurations.Any();
    public ISet<OAuthConfiguration> OAuthConfigurations { get; set; } = new HashSet<OAuthConfiguration>();
    public byte[] FooterImage { get; set; }
    public string FooterLabel { get; set; }
}
