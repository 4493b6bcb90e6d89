/*
 * Formats a System.Drawing.Color as upper-case "#RRGGBB" or as decimal "RGB(r, g, b)"; both drop
 * the alpha channel.
 */
using System;
using System.Drawing;

namespace CalvoTro.coreTest.Extensions
{
    [Obsolete(@"TALDANO.Utils.Extensions")]
    public static class ColorConverterExtensions
    {
        public static string ToHexString(this Color c)
        {
            return $@"#{c.R:X2}{c.G:X2}{c.B:X2}";
        }

        public static string ToRgbString(this Color c)
        {
            return $@"RGB({c.R}, {c.G}, {c.B})";
        }
    }
}
