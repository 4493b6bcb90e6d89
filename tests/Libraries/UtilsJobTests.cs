/*
 * Checks the TALDANO.Utils helpers, one job per test: encryption and hashing, PESEL parsing, mail
 * address parsing, attribute-driven Autofac registration, holiday and work-day dates, SQL IN-list
 * building, decimal rounding, minute conversions, enum value converters, running async code
 * synchronously, and collection, guard and result helpers. The enum and the repository and service
 * types at the top are test data. Rodzaj feeds the enum converter tests, and the attributed
 * classes are what RegisterTypes must find when it scans this test assembly.
 */
using System.ComponentModel;
using Autofac;
using Common.Enums;
using MimeKit;
using TALDANO.Utils.Attributes;
using TALDANO.Utils.Encryptions;
using TALDANO.Utils.Extensions;
using TALDANO.Utils.Helpers;
using TALDANO.Utils.Model;
using TALDANO.Utils.Utils;
using TALDANO.Utils.Validation;
using TALDANO.Utils.Validators;
using TALDANO.Utils.ValueConverters;

namespace MobilnyStudent.Tests.Libraries;

/// <summary>
/// The three members cover a value with a description, a value alone, and no attribute at all.
/// </summary>
public enum Rodzaj
{
    [EnumValue("P"), Description("Prywatny adres")]
    Prywatny,
    [EnumValue("U")]
    Uczelniany,
    Inny
}

public interface IRepo { }
public interface IService { IRepo Repo { get; } }

[InjectedClass(typeof(IRepo))]
public class Repo : IRepo { }

/// <summary>
/// Repo is marked for injection on the abstract base, and the Autofac test shows that the container
/// fills it on the derived Service.
/// </summary>
public abstract class ServiceBase : IService
{
    [InjectedProperty]
    public IRepo Repo { get; set; }
}

[InjectedClass(typeof(IService))]
public class Service : ServiceBase { }

/// <summary>One test per job of part 001 (TALDANO.Utils).</summary>
public class UtilsJobTests
{
    [Fact]
    public void Aes128_RoundTripsAnActivationCode()
    {
        var encrypted = TaldanoAESCryptoUtils.AES128EncryptPassword("KOD-1234");

        Assert.NotEqual("KOD-1234", encrypted);
        Assert.Equal("KOD-1234", TaldanoAESCryptoUtils.AES128DecryptPassword(encrypted));
        // Decrypting with a different key throws instead of returning wrong text.
        Assert.Throws<System.Security.Cryptography.CryptographicException>(() => TaldanoAESCryptoUtils.AES128_Decrypt(encrypted, "inny klucz"));
    }

    [Fact]
    public void Md5_HashesTextAndDbPassword()
    {
        // The default output carries an "MD5:" prefix, passing false drops it, and empty input
        // gives null.
        Assert.Equal("MD5:900150983CD24FB0D6963F7D28E17F72", Md5Util.GetMd5("abc"));
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Md5Util.GetMd5("abc", false));
        Assert.Null(Md5Util.GetMd5(""));
        Assert.Equal("v4Eb3u6HBpOqsGcgk/gs5k", Md5Util.GetDbPassword("hasło", "UCZ"));
    }

    [Fact]
    public void Pesel_ValidGivesBirthDateAndSex()
    {
        var pesel = new PeselValidator("44051401359");

        Assert.True(pesel.SprawdzPesel());
        Assert.Equal(new DateTime(1944, 5, 14), pesel.GetBirthDate());
        Assert.Equal("Mężczyzna", pesel.GetSex());
        // The second number's GetSexShort gives "K", and its birth date falls on a leap day.
        Assert.Equal("K", new PeselValidator("04222901244").GetSexShort());
        Assert.Equal(new DateTime(2004, 2, 29), new PeselValidator("04222901244").GetBirthDate());
    }

    [Fact]
    public void MailHelper_SplitsNameAndAddress()
    {
        Assert.True(MailHelper.TryGetMailboxAddress("Jan Kowalski <jan.kowalski@uczelnia.pl>", out MailboxAddress mailbox));
        Assert.Equal("Jan Kowalski", mailbox.Name);
        Assert.Equal("jan.kowalski@uczelnia.pl", mailbox.Address);
    }

    [Fact]
    public void Autofac_RegistersInjectedClassesAndProperties()
    {
        var builder = new ContainerBuilder();
        // RegisterTypes scans the given assembly for InjectedClass types and wires their
        // InjectedProperty members.
        builder.RegisterTypes(typeof(UtilsJobTests).Assembly);
        using var container = builder.Build();

        var service = container.Resolve<IService>();

        Assert.IsType<Service>(service);
        Assert.IsType<Repo>(service.Repo);
    }

    [Fact]
    public void Holidays_PreviousWorkDaySkipsEasterAndWeekend()
    {
        // GetEaster returns Easter of the year of the date it is given.
        Assert.Equal(new DateTime(2024, 3, 31), DateHelper.GetEaster(new DateTime(2024, 6, 1)));
        Assert.True(new DateTime(2024, 5, 30).IsHoliday()); // Boże Ciało
        Assert.False(new DateTime(2024, 5, 31).IsHoliday());
        // From the Tuesday after Easter, the previous work day skips Easter Monday and the weekend
        // before it and lands on the Friday.
        Assert.Equal(new DateTime(2024, 3, 29), DateHelper.GetPreviousWorkDay(new DateTime(2024, 4, 2)));
    }

    [Fact]
    public void DbQuery_SplitsInListIntoChunks()
    {
        // A chunk size of 2 splits five ids into groups of 2, 2 and 1, joined with or inside
        // parentheses.
        Assert.Equal("(id in (1, 2) or id in (3, 4) or id in (5))", DbQueryHelper.GetInCondition("id", new List<int> { 1, 2, 3, 4, 5 }, 2));
        // An empty list still yields a non-empty in-list, so the SQL stays valid.
        Assert.Equal("(id in (-1))", DbQueryHelper.GetInCondition("id", new List<int>()));
        Assert.Equal("IIF(s.aktywny IS NOT DISTINCT FROM 'T', 84, 78) \"AKTYWNY\"", DbQueryHelper.BooleanStringToInt("s.aktywny", "AKTYWNY"));
    }

    /// <summary>
    /// Arg is the number of decimal places, and a negative arg rounds to tens or hundreds. Up goes
    /// away from zero (-1234 becomes -1300). Default rounds half up (1.235 becomes 1.24). The Step
    /// modes round to multiples of arg: -7 with step 5 goes up to -5 or down to -10.
    /// </summary>
    [Theory]
    [InlineData("up", 1.231, 2, 1.24)]
    [InlineData("up", -1234, -2, -1300)]
    [InlineData("down", 1.239, 2, 1.23)]
    [InlineData("down", 1299, -2, 1200)]
    [InlineData("default", 1.235, 2, 1.24)]
    [InlineData("default", 1.234, 2, 1.23)]
    [InlineData("upStep", -7, 5, -5)]
    [InlineData("downStep", -7, 5, -10)]
    public void Decimal_RoundingModes(string mode, double value, int arg, double expected)
    {
        // The cases are passed as doubles because attribute arguments cannot be decimal, so they
        // are converted here.
        var v = (decimal)value;
        var result = mode switch
        {
            "up" => v.RoundUp(arg),
            "down" => v.RoundDown(arg),
            "default" => v.RoundDefault(arg),
            "upStep" => v.RoundUpStep(arg),
            _ => v.RoundDownStep(arg),
        };
        Assert.Equal((decimal)expected, result);
    }

    [Fact]
    public void Minutes_ToTextAndWorkingMinutes()
    {
        // 1500 minutes are 25 hours. Passing false splits out whole days (1d1h0m), and a negative
        // value puts its sign in front.
        Assert.Equal("1d1h0m", 1500.KonwertujMinutyNaCzas(false));
        Assert.Equal("25h0m", 1500.KonwertujMinutyNaCzas());
        Assert.Equal("-1h30m", (-90).KonwertujMinutyNaCzas());
        // With 8-hour work days, 2000 minutes hold one full day of 1440, counted as 480 work
        // minutes, plus 560 left over, giving 1040. The reverse turns 1000 work minutes into two
        // days (2880) plus 40, giving 2920.
        Assert.Equal(1040, 2000.KonwertujMinutyNaRoboczoMinuty(8));
        Assert.Equal(2920, 1000.KonwertujRoboczoMinutyNaMinuty(8));
    }

    [Fact]
    public void Enums_ConvertToDbValuesAndDescriptions()
    {
        Assert.Equal("U", EnumValueStringConverter<Rodzaj>.ToDbString(Rodzaj.Uczelniany));
        // ToEnum matches the db value regardless of case.
        Assert.Equal(Rodzaj.Prywatny, EnumValueStringConverter<Rodzaj>.ToEnum("p"));
        var list = new List<Rodzaj> { Rodzaj.Uczelniany, Rodzaj.Prywatny };
        // A list written to a db string and read back keeps its order.
        Assert.Equal(list, EnumValueListStringConverter<Rodzaj>.ValueToEnumList(EnumValueListStringConverter<Rodzaj>.ListToDbString(list)));
        Assert.Equal("T", new TakNieBooleanValueConverterUtils().ConvertFromModel(true));
        // "X" stands for neither yes nor no, so it converts to null.
        Assert.Null(new TakNieXNullableBooleanConverterUtils().ConvertToModel("X"));
        Assert.Equal("Prywatny adres", Rodzaj.Prywatny.GetDescription());
        // Without a Description attribute, GetDescription falls back to the member name.
        Assert.Equal("Uczelniany", Rodzaj.Uczelniany.GetDescription());
        Assert.Equal("Plan zajęć - tok", ReportNumber.DotnetPlanZajecListaZajecTok.GetDescription());
        Assert.Equal("U", Rodzaj.Uczelniany.GetValue<string>());
        Assert.Equal(Rodzaj.Uczelniany, EnumHelper.GetEnum<Rodzaj>("U"));
    }

    [Fact]
    public void Async_RunsSynchronouslyAndRethrowsTheCause()
    {
        Assert.Equal(5, AsyncHelper.RunSync(async () => { await Task.Delay(10); return 5; }));
        // The original exception type is rethrown, not wrapped, since Assert.Throws requires the
        // exact type.
        Assert.Throws<InvalidOperationException>(() => AsyncHelper.RunSync(async () => { await Task.Yield(); throw new InvalidOperationException(); }));
    }

    [Fact]
    public void Collections_GuardAndResult()
    {
        // CompareTo matches the arrays with the predicate. Unmatched source items are new,
        // unmatched destination items are removed, and matched pairs are existing.
        var compare = new[] { 1, 2, 3 }.CompareTo(new[] { "2", "3", "4" }, (s, d) => s.ToString() == d);
        Assert.Equal(new[] { 1 }, compare.NewItems);
        Assert.Equal(new[] { "4" }, compare.RemovedItems);
        Assert.Equal(new[] { 2, 3 }, compare.ExistingItems.Select(p => p.SourceItem));

        var items = new List<int>();
        items.AddMany(1, 2);
        Assert.True(items.IsNotEmpty());
        // A null array counts as null-or-empty without throwing.
        Assert.True(((int[])null!).IsNullOrEmpty());

        Assert.Throws<ArgumentException>(() => Guard.NotNullOrEmptyString("", "name"));
        Assert.Throws<ArgumentNullException>(() => Guard.NotNull(null, "name"));

        // Fail marks the result as an error that carries a message.
        var fail = Result<int>.Fail<int>("błąd");
        Assert.True(fail.IsError && fail.IsMessage);
        Assert.Equal(7, ((Result<int>)Result<int>.Success(7)).Data);
    }
}
