/*
 * Checks TALDANO.Utils helpers against edge cases. These cover working-minute and rounding
 * arithmetic, mailbox parsing through MimeKit, enum and 0/1 string converters, and the holiday,
 * previous-work-day and Easter rules. They also cover the message each PESEL check sets. Every
 * test is a pure call with no setup.
 */
using MimeKit;
using TALDANO.Utils.Extensions;
using TALDANO.Utils.Helpers;
using TALDANO.Utils.Validators;
using TALDANO.Utils.ValueConverters;

namespace MobilnyStudent.Tests.Libraries;

/// <summary>Rules of part 001 that went wrong or may go wrong, grouped.</summary>
public class UtilsFaultTests
{
    [Theory]
    [InlineData(1440, 7, 420)]
    [InlineData(1500, 30, 1860)]
    public void WorkingMinutes_AFullDayBecomesTheWorkingDay(int minutes, int hours, int expected)
    {
        // A full day of 1440 minutes becomes one working day of hours × 60, and the rest is kept.
        // For 1500 minutes at 30 hours, that is 30 × 60 = 1800 plus the remaining 60, giving 1860.
        Assert.Equal(expected, minutes.KonwertujMinutyNaRoboczoMinuty(hours));
    }

    [Theory]
    [InlineData(1290, -2, 1300)]
    [InlineData(1249, -2, 1200)]
    [InlineData(-1290, -2, -1300)]
    [InlineData(1.2, 0, 1)]
    public void RoundDefault_HalfAwayFromZeroAtEveryPrecision(double value, int precision, double expected)
    {
        // A negative precision rounds to the left of the point, so -2 rounds to hundreds: 1290
        // gives 1300 and 1249 gives 1200. Negative values mirror positive ones. The decimal casts
        // are needed because attribute data can't be decimal.
        Assert.Equal((decimal)expected, ((decimal)value).RoundDefault(precision));
    }

    [Theory]
    [InlineData("\"Jan K\" <\"jan.k\"@uczelnia.pl>", "\"Jan K\"", "\"jan.k\"@uczelnia.pl")]
    [InlineData("Dziekanat (WZ) <dziekanat(wz)@uczelnia.pl>", "Dziekanat (WZ)", "dziekanat@uczelnia.pl")]
    public void MailHelper_QuotedAndCommentedLocalParts(string text, string name, string address)
    {
        // Quotes stay in both the display name and a quoted local part. A parenthesised comment
        // stays in the name but is dropped from the address.
        Assert.True(MailHelper.TryGetMailboxAddress(text, out MailboxAddress mailbox));
        Assert.Equal(name, mailbox.Name);
        Assert.Equal(address, mailbox.Address);
    }

    [Theory]
    [InlineData("")]
    [InlineData("brak adresu")]
    [InlineData("@uczelnia.pl")]
    [InlineData("jan@")]
    [InlineData("\"@uczelnia.pl")]
    public void MailHelper_NoAddressGivesFalse(string text)
    {
        // On false the out mailbox is null, whether the text is empty, has no at-sign, or lacks a
        // local part or a domain.
        Assert.False(MailHelper.TryGetMailboxAddress(text, out var mailbox));
        Assert.Null(mailbox);
    }

    [Fact]
    public void MailHelper_NotSilentWrapsTheParseError()
    {
        // Passing false as the third argument makes a parse failure throw instead of returning
        // false. The thrown exception names the input text and wraps the parser's error as its
        // inner exception.
        var ex = Assert.Throws<Exception>(() => MailHelper.TryGetMailboxAddress("jan..k@uczelnia.pl", out _, false));
        Assert.Contains("jan..k@uczelnia.pl", ex.Message);
        Assert.NotNull(ex.InnerException);
    }

    [Fact]
    public void Enums_EmptyListsAndMembersWithoutValueRoundTripAndUnknownValueThrows()
    {
        // An empty list stores a value that reads back as empty, while a null list stores null.
        // Reading null, an unknown value or a flag other than 0 and 1 throws
        // InvalidOperationException.
        var stored = EnumValueListStringConverter<Rodzaj>.ListToDbString(new List<Rodzaj>());

        Assert.Empty(EnumValueListStringConverter<Rodzaj>.ValueToEnumList(stored));
        Assert.Empty(EnumValueListStringListConverter<Rodzaj>.ToEnumList(EnumValueListStringListConverter<Rodzaj>.ToStringList(new List<Rodzaj>())));
        Assert.Equal(Rodzaj.Inny, EnumValueStringConverter<Rodzaj>.ToEnum(EnumValueStringConverter<Rodzaj>.ToDbString(Rodzaj.Inny)));
        Assert.Null(EnumValueListStringConverter<Rodzaj>.ListToDbString(null));
        Assert.Throws<InvalidOperationException>(() => EnumValueListStringConverter<Rodzaj>.ValueToEnumList(null));
        Assert.Throws<InvalidOperationException>(() => EnumValueStringConverter<Rodzaj>.ToEnum("X"));
        Assert.Throws<InvalidOperationException>(() => ZeroJedenBooleanValueConverterUtils.ToBool("2"));
    }

    [Theory]
    [InlineData("2024-04-01 10:30", true)]  // Poniedziałek Wielkanocny during the day
    [InlineData("2024-05-19 23:59", true)]  // Zielone Świątki
    [InlineData("2024-11-11 08:00", true)]
    [InlineData("2024-04-02 00:00", false)]
    public void IsHoliday_MatchesAtAnyTimeOfDay(string date, bool expected)
    {
        // Holidays are matched by their day at any time of day. The last row is midnight at the
        // start of a working day, which must not count as a holiday.
        Assert.Equal(expected, DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture).IsHoliday());
    }

    [Theory]
    [InlineData("2024-04-02 09:00", "2024-03-29 09:00")]
    [InlineData("2024-05-06 12:00", "2024-05-02 12:00")] // over a weekend and 3 May
    public void PreviousWorkDay_KeepsTheTimeAndSkipsHolidays(string date, string expected)
    {
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        // The result keeps the input's time of day. It steps back over weekend days and holidays
        // to the last working day.
        Assert.Equal(DateTime.Parse(expected, inv), DateHelper.GetPreviousWorkDay(DateTime.Parse(date, inv)));
    }

    [Theory]
    [InlineData(null, "Brak numeru PESEL!")]
    [InlineData("4405140135", "Nieprawidłowa długość numeru PESEL!")]
    [InlineData("4405140135X", "Nieprawidłowe znaki w numerze PESEL!")]
    [InlineData("44051401358", "Nieprawidłowa suma kontrolna!")]
    [InlineData("80131200001", "Nieprawidłowy miesiąc urodzenia!")]
    [InlineData("05222901234", "Nieprawidłowy dzień urodzenia")]
    public void Pesel_InvalidNumbersSayWhy(string? number, string message)
    {
        // Each number fails a different check, and the test pins the message that check sets. A
        // number that fails validation gives no sex either.
        var pesel = new PeselValidator(number!);

        Assert.False(pesel.SprawdzPesel());
        Assert.Equal(message, pesel.Message);
        Assert.Null(pesel.GetSex());
    }

    [Theory]
    [InlineData(1981, "1981-04-19")] // the f == 29 && p == 6 exception
    [InlineData(1954, "1954-04-18")] // the f == 28 && p == 6 && a > 10 exception
    public void Easter_ExceptionYears(int year, string expected)
    {
        // GetEaster takes a date, and the test passes the first day of the year it checks.
        Assert.Equal(DateTime.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), DateHelper.GetEaster(new DateTime(year, 1, 1)));
    }
}
