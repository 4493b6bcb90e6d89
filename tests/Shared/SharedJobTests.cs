/*
 * Exercises shared helpers through xUnit facts and theories: colour-type mapping, charge-state
 * classification, minute formatting, culture lookup, email validation, message accumulation, the
 * external authentication key and lecturer name formatting. The early tests show one typical case
 * each, and the later ones cover the edge cases. Charge-state tests build due dates from
 * DateTime.Now.Date, so the expected state depends on where the term falls relative to today. No
 * test shares state with another.
 */
using CalvoTro.coreTest.Const;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Lecturer.Dto;
using CalvoTro.coreTest.MS.Subjects.Dto;
using CalvoTro.coreTest.Results;
using CalvoTro.coreTest.Validation;
using CalvoTro.MobilnyStudent.Web.Core.Shared.Const;

namespace MobilnyStudent.Tests.Shared;

/// <summary>One test per job of parts 002, 003 and 004, then the rules those jobs rest on.</summary>
public class SharedJobTests
{
    [Fact]
    public void Grade_colour_type_gives_hex_and_green_is_a_passing_grade()
    {
        var grade = new MsGradeDto { GradeColorType = MsColorType.Green };

        Assert.Equal("#008000", grade.GradeColor);
        Assert.True(grade.PassingGrade);
    }

    [Fact]
    public void Negative_balance_up_to_the_term_day_is_to_pay()
    {
        // A negative balance whose term is today is still within the payment window, so the
        // expected state is ToPaid rather than Unpaid.
        Assert.Equal(ChargeState.ToPaid, ConstantFunc.GetStateOfChargeState(-120.50m, DateTime.Now.Date));
    }

    [Fact]
    public void Minutes_become_hours_and_minutes_text()
    {
        // 90 minutes splits into 1 hour and 30 remaining minutes, written without spaces.
        Assert.Equal("1h30m", 90.ConvertMinutesToTime());
    }

    [Fact]
    public void Culture_comes_from_a_two_letter_iso_code()
    {
        // The surrounding spaces are expected to be trimmed before the code is looked up.
        Assert.Equal("pl", ConstantFunc.GetCultureInfo(" pl ").Name);
    }

    [Fact]
    public void Email_regex_accepts_an_address()
    {
        Assert.True(ValidationHelper.IsEmail("jan.kowalski@uczelnia.edu.pl"));
    }

    [Fact]
    public void MessageBuilder_joins_messages_with_new_lines_and_skips_blank_ones()
    {
        var builder = new MessageBuilder("Brak oceny");
        // A whitespace-only message must be skipped, so only one new line appears in the joined
        // text.
        builder.AddMessage("  ");
        builder.AddMessage("Brak wpisu");

        Assert.True(builder.IsMessage);
        Assert.Equal("Brak oceny" + Environment.NewLine + "Brak wpisu", builder.Message);
    }

    [Fact]
    public void External_authentication_key_is_a_bare_md5_hex()
    {
        // Expects exactly 32 uppercase hex characters, with no separators or prefix.
        Assert.Matches("^[0-9A-F]{32}$", ConstantShared.GetExternalAuthenticationKey());
    }

    [Fact]
    public void Lecturer_full_name_puts_the_degree_before_and_the_position_after()
    {
        var lecturer = new MsLecturerDataDto { Name = "Anna Kowal", Degree = "dr", Position = "prof. uczelni" };

        Assert.Equal("dr Anna Kowal, prof. uczelni", lecturer.FullName);
    }

    [Fact]
    public void Lecturer_full_name_without_degree_or_position_is_the_name()
    {
        Assert.Equal("Anna Kowal", new MsLecturerDataDto { Name = "Anna Kowal" }.FullName);
    }

    /// <summary>
    /// An integer outside the enum's defined values is expected to give empty text rather than
    /// throw.
    /// </summary>
    [Theory]
    [InlineData(MsColorType.LightOrangeRed, "#ffb49b")]
    [InlineData((MsColorType)99, "")]
    public void Colour_types_outside_the_named_colours(MsColorType type, string hex)
    {
        Assert.Equal(hex, type.TypeToHexColor());
    }

    /// <summary>
    /// Balances are passed as strings because attribute arguments cannot be decimal constants. A
    /// balance of -0.0004 past its term is expected as Paid, so a remainder this small is not
    /// counted as unpaid.
    /// </summary>
    [Theory]
    [InlineData("10.00", 0, ChargeState.Overpaid)]
    [InlineData("-0.0004", -1, ChargeState.Paid)]
    [InlineData("-10.00", -1, ChargeState.Unpaid)]
    public void Charge_state_rules(string balance, int termInDays, ChargeState expected)
    {
        var term = DateTime.Now.Date.AddDays(termInDays);

        // Invariant culture keeps the dot as the decimal separator whatever the machine's culture.
        Assert.Equal(expected, ConstantFunc.GetStateOfChargeState(decimal.Parse(balance, System.Globalization.CultureInfo.InvariantCulture), term));
    }

    [Fact]
    public void Under_an_hour_gives_minutes_only()
    {
        Assert.Equal("45m", 45.ConvertMinutesToTime());
    }

    [Fact]
    public void Culture_falls_back_to_the_default_language_for_a_longer_code()
    {
        // "pol" has three letters, so it is not taken as a two-letter code and the default
        // language applies.
        Assert.Equal(Constant.TwoLetterISOLanguageNameDefault, ConstantFunc.GetCultureInfo("pol").Name);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("jan@uczelnia")]
    public void Email_regex_refuses_what_is_not_an_address(string? value)
    {
        // Null and an address whose domain has no dot are both expected to fail.
        Assert.False(ValidationHelper.IsEmail(value));
    }

    [Fact]
    public void MessageBuilder_with_a_blank_start_holds_no_message()
    {
        Assert.False(new MessageBuilder(" ").IsMessage);
    }
}
