/*
 * Holds two single-letter string codes as compile-time constants.
 */
namespace Common.Consts
{
    public class PaPlec
    {
        public const string Kobieta = "K";
        public const string Mezczyzna = "M";
    }
}
