/*
 * Color helpers that blend channels toward white or black by a factor clamped to 0..1 and keep the
 * input alpha, plus one that replaces alpha.
 */
using System;
using System.Drawing;

namespace MobilnyStudent.Core.Extensions;

public static class ColorExtensions
{
    public static Color GetLighterColor(this Color color, double factor = 0.2)
    {
        factor = Math.Clamp(factor, 0, 1);
        // Moves each channel that fraction of the way to 255: R=100 at 0.2 gives 100+155*0.2=131.
        var red = (int)Math.Min(255, color.R + (255 - color.R) * factor);
        var green = (int)Math.Min(255, color.G + (255 - color.G) * factor);
        var blue = (int)Math.Min(255, color.B + (255 - color.B) * factor);
        return Color.FromArgb(color.A, red, green, blue);
    }

    public static Color GetDarkerColor(this Color color, double factor = 0.2)
    {
        factor = Math.Clamp(factor, 0, 1);
        // Scales each channel toward 0 and truncates: 100 at 0.2 gives 80.
        var red = (int)(color.R * (1 - factor));
        var green = (int)(color.G * (1 - factor));
        var blue = (int)(color.B * (1 - factor));
        return Color.FromArgb(color.A, red, green, blue);
    }

    public static Color WithAlpha(this Color color, float alpha)
    {
        // Alpha is truncated after scaling, so 0.75 gives 191. Color.FromArgb throws for results
        // outside 0-255.
        return Color.FromArgb((int)(alpha * 255), color.R, color.G, color.B);
    }
}
