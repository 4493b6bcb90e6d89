/*
 * Treats a JToken as empty when it is null, JSON null, an empty string, or an array or object with
 * no children; a zero or false value is not empty.
 */
using Newtonsoft.Json.Linq;

namespace TALDANO.Utils.Extensions
{
    public static class JTokenExtensions
    {
        /// <summary>
        /// Sprawdza czy token jest niezainicjowany, pusty lub null.
        /// </summary>
        public static bool IsNullOrEmpty(this JToken token)
        {
            return (token == null) ||
                   (token.Type == JTokenType.Array && !token.HasValues) ||
                   (token.Type == JTokenType.Object && !token.HasValues) ||
                   (token.Type == JTokenType.String && token.ToString() == string.Empty) ||
                   (token.Type == JTokenType.Null);
        }
    }
}
