/*
 * Maps each MsColorType value to a hex color string through one switch. Most cases read a named
 * System.Drawing.Color and convert it with the ToHexString extension, while one case returns a
 * fixed literal.
 */
using System.Drawing;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Extensions
{
    public static class MsColorTypeExtensions
    {
        /// <summary>
        /// This is an extension method, so callers write colorType.TypeToHexColor(). The switch
        /// picks at most one case, and the method returns the result once at the end.
        /// </summary>
        public static string TypeToHexColor(this MsColorType colorType)
        {
            // Each case overwrites this value. A value that matches no case keeps it.
            string hexColor = "";
            // Any value not listed, including a number cast into the enum, returns an empty
            // string.
            switch (colorType)
            {
                case MsColorType.White:
                    {
                        hexColor = Color.White.ToHexString();
                    }
                    break;
                case MsColorType.Red:
                    {
                        hexColor = Color.Red.ToHexString();
                    }
                    break;
                case MsColorType.Green:
                    {
                        hexColor = Color.Green.ToHexString();
                    }
                    break;
                case MsColorType.Orange:
                    {
                        hexColor = Color.Orange.ToHexString();
                    }
                    break;
                case MsColorType.Gray:
                    {
                        hexColor = Color.Gray.ToHexString();
                    }
                    break;
                case MsColorType.Black:
                    {
                        hexColor = Color.Black.ToHexString();
                    }
                    break;
                case MsColorType.Blue:
                    {
                        hexColor = Color.Blue.ToHexString();
                    }
                    break;
                // Unlike the other cases, this one takes its value from a literal and not from a
                // System.Drawing.Color.
                case MsColorType.LightOrangeRed:
                    {
                        // This value is written in lowercase, unlike the uppercase output of
                        // ToHexString.
                        hexColor = @"#ffb49b";
                    }
                    break;
            }

            // Callers should check for an empty result and not expect a color for every input.
            return hexColor;
        }
    }
}
