/*
 * Formats a Color's red, green and blue channels as "#RRGGBB" with two uppercase hex digits each,
 * or as "RGB(r, g, b)"; alpha is dropped.
 */
using System.Drawing;

namespace TALDANO.Utils.Extensions
{
    public static class ColorConverterExtensions
    {
        public static string ToHexString(this Color c)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B);
        }

        public static string ToRgbString(this Color c)
        {
            return string.Format("RGB({0}, {1}, {2})", c.R, c.G, c.B);
        }
    }
}
