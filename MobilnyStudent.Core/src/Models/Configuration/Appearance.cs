/*
 * Theme palette model. An Appearance holds named themes, and each theme has a light and a dark
 * variant. A variant stores base colors and computes its Light and Dark shades on every read
 * through ColorExtensions with the default 0.2 factor. Changing a base color therefore changes its
 * shades, and the derived properties cannot be set directly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MobilnyStudent.Core.Extensions;

namespace MobilnyStudent.Core.Models.Configuration;

public class Appearance
{
    /// <summary>
    /// Starts as an empty sequence, so having no themes gives an empty enumeration rather than
    /// null.
    /// </summary>
    public IEnumerable<Theme> Themes { get; set; } = Enumerable.Empty<Theme>();
}

public class Theme
{
    public class ThemeVariant
    {
        public Color Shell { get; set; }
        public Color ShellLight => Shell.GetLighterColor();
        public Color ShellDark => Shell.GetDarkerColor();
        public Color OnShell { get; set; }
        /// <summary>
        /// Also fixes alpha at 0.75 of full, that is 191, whatever the base alpha is.
        /// </summary>
        public Color OnShellLight => OnShell.GetLighterColor().WithAlpha(0.75f);
        public Color OnShellDark => OnShell.GetDarkerColor();
        public Color Background { get; set; }
        public Color Surface { get; set; }
        public Color SurfaceBorder { get; set; }
        public Color Foreground { get; set; }
        public Color ForegroundLight => Foreground.GetLighterColor();
        public Color ForegroundDark => Foreground.GetDarkerColor();
        public Color Primary { get; set; }
        public Color PrimaryLight => Primary.GetLighterColor();
        public Color PrimaryDark => Primary.GetDarkerColor();
        public Color OnPrimary { get; set; }
        public Color Success { get; set; }
        public Color OnSuccess { get; set; }
        public Color Warning { get; set; }
        public Color OnWarning { get; set; }
        public Color Error { get; set; }
        public Color OnError { get; set; }
        public Color Disabled { get; set; }
        public Color OnDisabled { get; set; }
    }

    public string Name { get; set; }
    public ThemeVariant Light { get; set; }
    public ThemeVariant Dark { get; set; }
}
