/*
 * Checks model rules the app relies on: hex colour parsing and printing, derived theme shades,
 * when a poll reaches its view limit, when accepting a ruling's rules is blocked, and lecturer
 * name building. Every test builds plain objects with no app started.
 */
using System.Drawing;
using MobilnyStudent.Core.Converters;
using ColorConverter = MobilnyStudent.Core.Converters.ColorConverter;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Polls;
using MobilnyStudent.Core.Models.Students.Scholarships;

namespace MobilnyStudent.Tests.Core;

/// <summary>The rules in part 006 that the app's jobs rest on: colours, theme shades, polls, rulings, names.</summary>
public class CoreRuleTests
{
    [Fact]
    public void Hex_colour_reads_as_opaque_and_round_trips_through_argb_text()
    {
        // Six hex digits with no alpha read as fully opaque, so the colour prints back with an FF
        // alpha prefix. Eight digits carry their own alpha, here 7F or 127, and null gives
        // Transparent.
        var color = ColorConverter.FromHex("#008000");

        Assert.Equal(Color.FromArgb(255, 0, 128, 0).ToArgb(), color.ToArgb());
        Assert.Equal("#FF008000", color.ToArgbHexString());
        Assert.Equal(Color.FromArgb(127, 21, 101, 192).ToArgb(), "#7F1565C0".FromHex().ToArgb());
        Assert.Equal(Color.Transparent, ColorConverter.FromHex(null));
    }

    [Fact]
    public void Theme_shades_move_toward_white_and_black_and_on_shell_light_is_translucent()
    {
        // The expected values are consistent with moving a fifth of the way: light is 100 + 155 /
        // 5 = 131, and dark is 100 - 100 / 5 = 80. An alpha of 191 is three quarters of 255,
        // rounded down.
        var variant = new Theme.ThemeVariant { Shell = Color.FromArgb(100, 100, 100), OnShell = Color.White };

        Assert.Equal(Color.FromArgb(131, 131, 131).ToArgb(), variant.ShellLight.ToArgb());
        Assert.Equal(Color.FromArgb(80, 80, 80).ToArgb(), variant.ShellDark.ToArgb());
        Assert.Equal(191, variant.OnShellLight.A);
    }

    [Fact]
    public void Only_a_mandatory_poll_reaches_its_view_limit()
    {
        // The limit counts only for mandatory polls, where Views reaching MaxViews sets it. Any
        // view count leaves an optional poll under its limit.
        Assert.True(new Poll { Mandatory = true, Views = 3, MaxViews = 3 }.ViewLimitReached);
        Assert.False(new Poll { Mandatory = true, Views = 2, MaxViews = 3 }.ViewLimitReached);
        Assert.False(new Poll { Mandatory = false, Views = 9, MaxViews = 3 }.ViewLimitReached);
    }

    [Fact]
    public void Accepting_ruling_rules_is_blocked_once_accepted_with_a_date()
    {
        // Both the accepted flag and its date must be set to block accepting again.
        Assert.True(new Ruling { AcceptedRules = true, AcceptedRulesDate = DateTime.Today }.BlockAcceptRules);
        Assert.False(new Ruling { AcceptedRules = true }.BlockAcceptRules);
        Assert.False(new Ruling { AcceptedRulesDate = DateTime.Today }.BlockAcceptRules);
    }

    [Fact]
    public void Lecturer_full_name_skips_missing_parts()
    {
        var lecturer = new Lecturer { Degree = "dr", FirstName = "Jan", LastName = "Nowak" };

        // The full name joins degree, first name and last name with spaces, and missing parts
        // leave no gap.
        Assert.Equal("dr Jan Nowak", lecturer.FullName);
        Assert.Equal("Jan", new Lecturer { FirstName = "Jan" }.Name);
    }
}
