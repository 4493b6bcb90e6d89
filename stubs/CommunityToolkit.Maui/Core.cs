// Replaces CommunityToolkit.Maui.Core's StatusBar, its enums and Color.IsDarkForTheEye: the status bar records colour and style for the device.
namespace CommunityToolkit.Maui.Core
{
    public enum ToastDuration
    {
        Short,
        Long,
    }

    public enum StatusBarStyle
    {
        Default,
        LightContent,
        DarkContent,
    }
}

namespace CommunityToolkit.Maui.Core.Platform
{
    /// <summary>
    /// Keeps the colour and the text style the app asked for; the device draws its status bar from them.
    /// </summary>
    public static class StatusBar
    {
        public static Color? Color { get; private set; }

        public static StatusBarStyle Style { get; private set; }

        public static void SetColor(Color color) => Color = color;

        public static void SetStyle(StatusBarStyle style) => Style = style;
    }
}

namespace CommunityToolkit.Maui.Core.Extensions
{
    public static class ColorExtensions
    {
        /// <summary>
        /// True when the colour's perceived brightness is below one half, so light text reads best on it.
        /// </summary>
        public static bool IsDarkForTheEye(this Color color) =>
            0.299 * color.Red + 0.587 * color.Green + 0.114 * color.Blue < 0.5;
    }
}
