/*
 * Keeps the result of an OAuth sign-in: the scheme, the id and three tokens, all fixed at
 * construction.
 */
namespace MobilnyStudent.Core.Models.Session
{
    public class OAuthData
    {
        /// <summary>
        /// The constructor stores its arguments as given, with no null or format checks. The
        /// properties are get-only, so new tokens need a new instance.
        /// </summary>
        public OAuthData(string scheme, string id, string idToken, string accessToken, string refreshToken)
        {
            Scheme = scheme;
            Id = id;
            IdToken = idToken;
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }

        public string Scheme { get; }
        public string Id { get; }
        public string IdToken { get; }
        public string AccessToken { get; }
        public string RefreshToken { get; }
    }
}
