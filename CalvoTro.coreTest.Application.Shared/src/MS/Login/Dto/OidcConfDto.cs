/*
 * OpenID Connect client settings: authority, client id and secret, issuer name, the authorize,
 * token, userinfo and end-session endpoints, the id claim name, and the student and lecturer
 * password-change strings.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class OidcConfDto : TaldanoBaseDto
    {
        public string Authority { get; set; }
        public string ClientId { get; set; }
        public string IssuerName { get; set; }
        public string AuthorizeEndpoint { get; set; }
        public string TokenEndpoint { get; set; }
        public string UserInfoEndpoint { get; set; }
        public string IdClaimName { get; set; }
        public string EndSessionEndpoint { get; set; }
        public string StudentPasswordChange { get; set; }
        public string LecturerPasswordChange { get; set; }
        public string ClientSecret { get; set; }
    }
}
