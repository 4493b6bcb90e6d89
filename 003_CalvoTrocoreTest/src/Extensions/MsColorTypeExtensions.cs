using System.Drawing;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.Extensions
{
    public static class MsColorTypeExtensions
    {
        public static string TypeToHexColor(this MsColorType colorType)
        {
            string resultProcessor = "";
            // Any value not listed, including a number cast into the enum, returns an empty
            // string.
            switch (colorType)
            {
                case MsColorType.White:
                    {
                        resultProcessor = Color.White.ToHexString();
                    }
                    break;
                case MsColorType.Red:
                    {
                        resultProcessor = Color.Red.ToHexString();
                    }
                    break;
                case MsColorType.Green:
                    {
                        resultProcessor = Color.Green.ToHexString();
                    }
                    break;
                case MsColorType.Orange:
                    {
                        resultProcessor = Color.Orange.ToHexString();
                    }
                    break;
                case MsColorType.Gray:
                    {
                        resultProcessor = Color.Gray.ToHexString();
                    }
                    break;
                case MsColorType.Black:
                    {
                        resultProcessor = Color.Black.ToHexString();
                    }
                    break;
                case MsColorType.Blue:
                    {
                        resultProcessor = Color.Blue.ToHexString();
                    }
                    break;
                case MsColorType.LightOrangeRed:
                    {
                        // This value is written in lowercase, unlike the uppercase output of
                        // ToHexString.
                        resultProcessor = @"#ffb49b";
                    }
                    break;
            }

            return resultProcessor;
        }
    }
}
