/*
 * Checks the value converters the pages bind through. Some are taken from the running app's
 * resources; others are built directly and called with the invariant culture.
 */
using System.Globalization;
using MobilnyStudent.Mobile.Converters;

namespace MobilnyStudent.Tests.App;

/// <summary>The rules of the converters that App.xaml declares and the pages bind through.</summary>
[Collection(AppCollection.Name)]
public class ConverterTests
{
    /// <summary>
    /// Passed to every Convert call so the results don't depend on the test machine's culture.
    /// </summary>
    private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

    [Fact]
    public async Task Dates_and_times_follow_the_formats_the_appearance_settings_write_to_the_resources()
    {
        await using var app = await AppFixture.StartAsync();
        // The converter is taken from the app's resources rather than built, so it reads the same
        // DateFormat and TimeFormat resources that the appearance settings write.
        var converter = (IValueConverter)app.Phone.App.Resources["FormattedStringConverter"];

        // With the default format the day comes before the month. Changing the resources changes
        // the next conversion at once.
        Assert.Equal("05/03/2024", converter.Convert(new DateTime(2024, 3, 5), typeof(string), null, Invariant));
        app.Phone.App.Resources["DateFormat"] = "yyyy/MM/dd";
        // Colons in a TimeSpan custom format must be escaped.
        app.Phone.App.Resources["TimeFormat"] = @"hh\:mm\:ss";
        Assert.Equal("2024/03/05", converter.Convert(new DateTime(2024, 3, 5), typeof(string), null, Invariant));
        Assert.Equal("14:05:00", converter.Convert(new TimeSpan(14, 5, 0), typeof(string), null, Invariant));
        // A null date converts to an empty string, not null.
        Assert.Equal(string.Empty, converter.Convert((DateTime?)null, typeof(string), null, Invariant));
    }

    [Theory]
    [InlineData(-0.01, "l 0", true)]
    [InlineData(0, "l 0", false)]
    [InlineData(0, "ge 0", true)]
    public void Balance_below_zero_is_debt_and_zero_is_settled(double balance, string parameter, bool expected)
    {
        // The parameter names an operator and a bound; "l 0" means below zero and "ge 0" means
        // zero or more. The balance goes through double because attribute arguments can't be
        // decimal, so it is cast before the call.
        Assert.Equal(expected, new CompareConverter().Convert((decimal)balance, typeof(bool), parameter, Invariant));
    }

    [Fact]
    public void National_account_number_keeps_its_check_digits_apart_and_an_iban_is_grouped_from_its_start()
    {
        var converter = new StringToIbanStringConverter();

        // A 26-digit account number keeps its two check digits as their own group, then groups of
        // four. A number that starts with a country code is grouped in fours from its start.
        Assert.Equal("61 1090 1014 0000 0712 1981 2874", converter.Convert("61109010140000071219812874", typeof(string), null, Invariant));
        Assert.Equal("DE89 3704 0044 0532 0130 00", converter.Convert("DE89 3704 0044 0532 0130 00", typeof(string), null, Invariant));
    }

    [Theory]
    [InlineData("jan maria kowalski", "JK")]
    [InlineData("Dziekanat", "D")]
    [InlineData(null, "")]
    public void Sender_initials_come_from_the_first_and_last_word(string? sender, string expected)
    {
        // One word gives one letter, several words give the upper-cased first letters of the first
        // and last word, and null gives an empty string.
        Assert.Equal(expected, new StringToInitialsConverter().Convert(sender, typeof(string), null, Invariant));
    }
}
