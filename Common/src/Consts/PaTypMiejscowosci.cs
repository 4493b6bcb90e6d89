/*
 * Holds two single-letter string codes as compile-time constants.
 */
namespace Common.Consts
{
    public class PaTypMiejscowosci
    {
        public const string Miasto = "M";
        public const string Wies = "W";
    }
}
