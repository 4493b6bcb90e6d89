/*
 * Collects shared constants, enumerations and a set of static helpers. ConstantFunc does five
 * things. It turns a decimal balance and a payment deadline into a ChargeState and maps integer
 * ids onto GroupType. It formats dates as yyyy-MM-dd text, optionally in single quotes for query
 * strings, and converts Win32 colour integers to "#RRGGBB". It also resolves a CultureInfo,
 * falling back first to Constant.TwoLetterISOLanguageNameDefault and then to the default thread UI
 * culture. Most enums give their members explicit numbers, often with Description attributes
 * carrying display labels, and casts such as the one in GetGroupType depend on those numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using CalvoTro.coreTest.Authorization.Users;
using CalvoTro.coreTest.Chat;
using CalvoTro.coreTest.Editions;
using CalvoTro.coreTest.Friendships;
using CalvoTro.coreTest.MultiTenancy.Payments;
using CalvoTro.coreTest.Notifications;

namespace CalvoTro.coreTest.Const
{
    /// <summary>
    /// Holds only static methods; the one piece of shared state is RoundToDecimals, which
    /// GetStateOfChargeState reads on every call.
    /// </summary>
    public static class ConstantFunc
    {
        /// <summary>
        /// Math.Round without a mode rounds midpoints to even. After rounding to three places,
        /// -0.0004 and -0.0005 both become zero and count as Paid, while -0.0006 becomes -0.001 and
        /// is treated as a negative balance.
        /// </summary>
        public static MS.Const.ChargeState GetStateOfChargeState(decimal stateOfCharge, DateTime paymentTerm)
        {
            // Stan salda w bazie jest wyparany z dokładnością do 4 miejsc po przecinku. To powoduje problemy w rozpoznawaniu 
            // czy końcówki wartości groszowych są większe od 0. Należy zatem dokonać dodatkowego zaokrąglenia do 3 miejsc.
            stateOfCharge = Math.Round(stateOfCharge, RoundToDecimals);

            // Obliczane na bazie stanu salda. 
            // stateOfCharge > 0.0 - nadpłata
            // stateOfCharge = 0.0 - opłacone 
            // stateOfCharge < 0.0 - zaległość
            // stateOfCharge < 0.0 && paymentTerm.Date >= DateTime.Now.Date - do zapłaty
            if (stateOfCharge > 0.0M)
                return MS.Const.ChargeState.Overpaid;
            else if (stateOfCharge == 0.0M)
                return MS.Const.ChargeState.Paid;
            else
            {
                // Only calendar dates are compared, with today taken in local time from
                // DateTime.Now. A deadline falling today still gives ToPaid and one from yesterday
                // gives Unpaid, whatever the time of day. paymentTerm is used with whatever Kind
                // it already carries.
                if (paymentTerm.Date >= DateTime.Now.Date)
                    return MS.Const.ChargeState.ToPaid;
                else
                    return MS.Const.ChargeState.Unpaid;
            }
        }

        /// <summary>
        /// Any id up to the largest GroupType value (OtherOwnOfSchool, 16) is cast straight
        /// through, so 5 gives Speciality. Anything above, such as 20, gives OtherOwnOfSchool.
        /// Negative ids also pass the check and are cast unchanged, producing a value with no named
        /// member.
        /// </summary>
        public static MS.Const.GroupType GetGroupType(int groupTypeId)
        {
            // The cutoff is read from the enum on each call rather than fixed, so adding a member
            // with a value above 16 raises it. The check works as a range test only because the
            // members run from 0 to 16 with no gaps.
            var max = Enum.GetValues(typeof(MS.Const.GroupType)).Cast<MS.Const.GroupType>().Max();
            if (groupTypeId <= (int)max)
                return (MS.Const.GroupType)groupTypeId;
            else
                return MS.Const.GroupType.OtherOwnOfSchool;
        }

        /// <summary>
        /// Month and day are zero-padded to two digits and the year to at least four, joined by
        /// literal hyphens.
        /// </summary>
        public static string GetDateFormat(DateTime date)
        {
            return $"{date:yyyy-MM-dd}";
        }

        /// <summary>
        /// HH gives a 24-hour clock. In a custom format the colon stands for the time separator, so
        /// the output uses the current culture's TimeSeparator at those two places.
        /// </summary>
        public static string GetDateWithTimeFormat(DateTime date)
        {
            return $"{date:yyyy-MM-dd HH:mm:ss}";
        }

        /// <summary>
        /// Wraps the date text in single quotes so it can be spliced into query text as a string
        /// literal.
        /// </summary>
        public static string GetDateFormatForQuery(DateTime date)
        {
            return $"'{GetDateFormat(date)}'";
        }

        /// <summary>
        /// Same quoting as GetDateFormatForQuery, applied to the date-and-time text.
        /// </summary>
        public static string GetDateWithTimeFormatForQuery(DateTime date)
        {
            return $"'{GetDateWithTimeFormat(date)}'";
        }

        /// <summary>
        /// Pobiera kolor z Win32Color-a, który jest przykłądowo pobierany z bazy danych i zwraca kod hex-owy.
        /// </summary>
        /// <param name="win32Color"></param>
        /// <returns></returns>
        public static string GetHexColor(int win32Color)
        {
            // FromWin32 reads the integer as a Win32 COLORREF with red in the lowest byte, then
            // green, then blue. So 255 gives "#FF0000" and 0xFF0000 gives "#0000FF". Each channel
            // becomes two upper-case hex digits, and alpha is not part of the result.
            var DrawingColor = System.Drawing.ColorTranslator.FromWin32(win32Color);
            return $"#{DrawingColor.R:X2}{DrawingColor.G:X2}{DrawingColor.B:X2}";
        }

        /// <summary>
        /// Tries three sources in order: the trimmed argument if it is exactly two characters long,
        /// then the fixed default code, then CultureInfo.DefaultThreadCurrentUICulture, which is
        /// null unless it has been set. Input of any other length, such as "en-US" or "pol", skips
        /// straight to the default code without being tried.
        /// </summary>
        public static System.Globalization.CultureInfo GetCultureInfo(string twoLetterISOLanguageName)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(twoLetterISOLanguageName))
                {
                    twoLetterISOLanguageName = twoLetterISOLanguageName.Trim();
                    if (twoLetterISOLanguageName.Length == 2)
                    {
                        // Any exception from building the culture is swallowed by the empty catch
                        // below, so a failure falls through to the default code.
                        return new System.Globalization.CultureInfo(twoLetterISOLanguageName);
                    }
                }
            }
            catch
            {
                // Do nothing
            }

            try
            {
                return new System.Globalization.CultureInfo(Constant.TwoLetterISOLanguageNameDefault);
            }
            catch
            {
                // Do nothing
            }

            // Reached only when even the default code could not be turned into a culture.
            return System.Globalization.CultureInfo.DefaultThreadCurrentUICulture;
        }

        /// <summary>
        /// Decimal places kept before the balance is compared with zero. It is a mutable static
        /// field, so a change affects every later call in the process.
        /// </summary>
        private static int RoundToDecimals = 3;
    }

    public static class Constant
    {
        /// <summary>
        /// Concatenated as Begin + address + Middle + caption + End, these give
        /// "[link][url]address[/url][opis]caption[/opis][/link]". The tagLink trio below follows
        /// the same order to give &lt;a href="address"&gt;caption&lt;/a&gt;.
        /// </summary>
        public const string tagPaLinkBegin = "[link][url]";
        public const string tagPaLinkMiddle = "[/url][opis]";
        public const string tagPaLinkEnd = "[/opis][/link]";

        public const string tagLinkBegin = "<a href=\"";
        public const string tagLinkMiddle = "\">";
        public const string tagLinkEnd = "</a>";

        /// <summary>
        /// Najczęściej definiowana wartość ujemna to: -1.
        /// Wykorzystywany jest do sprawdzania obecności wartości w bazie danych - jeżeli w słowniku nie występuje taka pozycja to wowczas taka wartość obecna będzie w procedurze SelectCommonDictionaryByOwner.
        /// </summary>
        public const int LanguageIdMinusableDefault = -1;

        /// <summary>
        /// Positive id paired with TwoLetterISOLanguageNamePolish, unlike the negative
        /// LanguageIdMinusableDefault.
        /// </summary>
        public const int LanguageIdPolish = 1;
        /// <summary>
        /// Code that GetCultureInfo tries when the requested one is blank, not two characters long,
        /// or fails. As a const it is compiled into callers, so a changed value reaches other
        /// assemblies only when they are rebuilt.
        /// </summary>
        public const string TwoLetterISOLanguageNameDefault = "en";
        public const string TwoLetterISOLanguageNamePolish = "pl";
    }
}

namespace CalvoTro.coreTest.Authorization.Users
{
    public class UserConsts
    {
        public const int MaxPhoneNumberLength = 24;
    }
}

namespace CalvoTro.coreTest.Chat
{
    /// <summary>
    /// Numbering starts at 1, so default(ChatMessageReadState), which is 0, matches no member. Read
    /// takes 2 by counting on from Unread.
    /// </summary>
    public enum ChatMessageReadState
    {
        Unread = 1,
        Read
    }

    /// <summary>
    /// From the perspective of the chat that is initiated by sender and receives by receiver.
    /// </summary>
    public enum ChatSide
    {
        Sender = 1,
        Receiver
    }
}
namespace CalvoTro.coreTest.Editions
{
    /// <summary>
    /// NewRegistration is 0, so it is also the value of any EditionPaymentType that was never
    /// assigned.
    /// </summary>
    public enum EditionPaymentType
    {
        NewRegistration = 0,
        BuyNow = 1,
        Upgrade = 2,
        Extend = 3
    }
}

namespace CalvoTro.coreTest.Friendships
{
    /// <summary>
    /// As with ChatMessageReadState, 0 has no member here.
    /// </summary>
    public enum FriendshipState
    {
        Accepted = 1,
        Blocked = 2
    }
}
namespace CalvoTro.coreTest.MultiTenancy.Payments
{
    /// <summary>
    /// Used for periodic/recurring payments.
    /// </summary>
    public enum PaymentPeriodType
    {
        /// <summary>
        /// The stored numbers are 30 and 365, not 0 and 1, so casting to int yields those figures
        /// and a default of 0 names no period.
        /// </summary>
        Monthly = 30,
        Annual = 365
    }
}
namespace CalvoTro.coreTest.MultiTenancy.Payments
{
    /// <summary>
    /// The payment gateway type that is selected by the subscriber.
    /// </summary>
    public enum SubscriptionPaymentGatewayType
    {
        /// <summary>
        /// PayPal.
        /// </summary>
        Paypal = 1
    }
}
namespace CalvoTro.coreTest.Notifications
{
    /// <summary>
    /// Notification name definitions should be added to this class.
    /// </summary>
    public static class AppNotificationNames
    {
        /// <summary>
        /// Each name is a plain string with the "App." prefix; the string value, not the field
        /// name, is what gets passed around.
        /// </summary>
        public const string WelcomeToTheApplication = "App.WelcomeToTheApplication";
        public const string NewUserRegistered = "App.NewUserRegistered";
        public const string NewTenantRegistered = "App.NewTenantRegistered";
    }
}
namespace CalvoTro.coreTest.MS.Const
{
    #region TALDANO
    /// <summary>
    /// Typ kolumny dynamicznej.
    /// </summary>
    public enum FieldColumnType
    {
        /// <summary>
        /// Description attributes in this namespace hold display labels readable through
        /// System.ComponentModel.DescriptionAttribute. The enum names and numbers are unaffected by
        /// them.
        /// </summary>
        [Description(@"Słownikowa")]
        Dictionary = 0,
        [Description(@"Odpowiedzi")]
        Answer = 1
    }

    /// <summary>
    /// Values returned by GetStateOfChargeState. Numbering starts at 1 and does not follow the
    /// order in which that method tests the cases.
    /// </summary>
    public enum ChargeState
    {
        Unpaid = 1,
        Paid = 2,
        Overpaid = 3,
        ToPaid = 4// Do zapłaty
    }

    /// <summary>
    /// GetGroupType uses the largest value here as its cutoff and returns OtherOwnOfSchool above
    /// it. A new member with a larger value would move the cutoff while the fallback stayed
    /// OtherOwnOfSchool.
    /// </summary>
    public enum GroupType
    {
        Company = 0,
        School = 1,
        Department = 2,
        Cathedral = 3,
        FieldOfStudy = 4,
        Speciality = 5,
        Specialization = 6,
        CourseOfStudyName = 7,
        Lecture = 8,
        Exercise = 9,
        Laboratory = 10,
        Seminar = 11,
        ForeignLanguage = 12,
        Other1 = 13,
        Other2 = 14,
        Other3 = 15,
        OtherOwnOfSchool = 16
    }

    public enum ChargeType
    {
        Normal = 0,
        MoodleCourse = 1,
        Dormitory = 2
    }
    #endregion

    public enum SignUpAction
    {
        Add = 0,
        Delete = 1
    }

    /// <summary>
    /// The numbers are not in declaration order (65, 90, 80), so sorting by value puts P between A
    /// and Z.
    /// </summary>
    public enum StudentSubjectSignUpState
    {
        [Description(@"Przydzielony administracyjnie")]
        A = 65,
        [Description(@"Przedmiot zatwierdzony")]
        Z = 90,
        [Description(@"W trakcie zapisów")]
        P = 80
    }

    public enum StudentDataType
    {
        Student = 0,
        Person = 1
    }

    /// <summary>
    /// As with the sign-up states, the explicit numbers (80, 79, 70, 82) differ from declaration
    /// order, so value order is F, O, P, R.
    /// </summary>
    public enum PlanSubjectType
    {
        [Description(@"Ogólny")]
        P = 80,
        [Description(@"Obieralny")]
        O = 79,
        [Description(@"Fakultatywny")]
        F = 70,
        [Description(@"Praktyka")]
        R = 82
    }

    public enum ReplacementType
    {
        NoDefined = 0,
        Replacement = 1,
        Replaced = 2
    }

    public enum PlanSubjectFormType
    {
        Normal = 0,
        Summary = 1,
        Subordinate = 2
    }

    public enum SubjectsViewType
    {
        [Description(@"Lista")]
        List = 78,
        [Description(@"Moduł")]
        Modul = 84
    }

    public enum RodzajBonifikaty
    {
        Brak = 0,
        OgolnaWariantuPlatnosci = 1,
        PojedynczaTerminuWariantuPlatnosci = 2
    }

    public enum RozliczanieOdsetek
    {
        NieRozliczaj = 0,
        BezposrednioPoRozliczeniuRaty = 1,
        PoRozliczeniuWszystkichRat = 2
    }

    public enum GeneracjaOdsetek
    {
        LiczoneNaDzien = 0,
        JakoOddzielnaRata = 1,
        KaraLiczonaNaDzien = 2
    }

    public enum StatusDokumentu
    {
        ZatwKwestura = 0,
        Wprowadzony = 1
    }

    /// <summary>
    /// Seven members with scattered, non-sequential numbers. Casting an unlisted integer gives an
    /// unnamed value rather than an error, so incoming numbers need Enum.IsDefined if they must
    /// match a member.
    /// </summary>
    public enum TypKwoty
    {
        [Description(@"Rata")]
        R = 82,
        [Description(@"Wpłata")]
        W = 87,
        [Description(@"Bonifikata")]
        B = 66,
        [Description(@"Umorzenie")]
        U = 85,
        [Description(@"Przedawnienie")]
        P = 80,
        [Description(@"Odsetki")]
        O = 79,
        [Description(@"Różnice kursowe")]
        K = 75
    }

    public enum TypDzialaniaDokumentu
    {
        [Description(@"przychodowy")]
        KP = 0,
        [Description(@"rozchodowy")]
        KW = 1,
        [Description(@"wyciąg bankowy")]
        WB = 2,
        [Description(@"stypendium")]
        STP = 3,
        [Description(@"zwolnienia")]
        ZW = 4,
        [Description(@"wypłata nadpłaty")]
        NP = 5,
        [Description(@"saldo początkowe")]
        SP = 6,
        [Description(@"przeksięgowanie nadpłaty")]
        PN = 7,
        [Description(@"korekta")]
        KOR = 8,
        [Description(@"naliczenie opłaty")]
        NAL = 9
    }

    public enum SignUpWidowType
    {
        [Description(@"Specjalności")]
        T = 84,
        [Description(@"Przedmioty")]
        P = 80,
        [Description(@"Dyplomy")]
        D = 68,
        [Description(@"Praktyki")]
        R = 82
    }

    public enum GradeType
    {
        [Description(@"Zwolnienie")]
        Exemption = 1, // Zwolnienie
        [Description(@"Ocena")]
        List = 2, // Ocena
        [Description(@"Ocena cząstkowa")]
        Partial = 3, // Cząstkowa
        [Description(@"Ocena zbiorcza")]
        Modul = 4, // Zbiorcza
        [Description(@"Ocena tematyczna")]
        Thematic = 5// Tematyczna
    }

    /// <summary>
    /// List and Modul are separate bits and may be combined, so List | Modul is 3.
    /// HasFlag(GradePush.None) is true for every value, so test for None with equality instead.
    /// </summary>
    [Flags]
    public enum GradePush
    {
        None = 0,
        List = 1,
        Modul = 2
    }

    public enum PlanProfile
    {
        NoDefined = 0,
        GeneralAcademic = 1,
        Practical = 2
    }

    public enum StanDokSkrot
    {
        [Description(@"W przygotowaniu")]
        PRZYG = 0,
        [Description(@"Zatwierdzony")]
        ZATW = 1,
        [Description(@"Wydrukowany")]
        WYDR = 2,
        [Description(@"Złożony")]
        ZLOZ = 3,
        [Description(@"Przyznano")]
        PRZYZ = 4,
        [Description(@"Odrzucono")]
        ODRZ = 5,
        [Description(@"Podpisana")]
        PODP = 6,
        [Description(@"Rozwiązana")]
        ROZW = 7,
        [Description(@"Anulowana")]
        ANUL = 8
    }

    /// <summary>
    /// No member has value 6, and N carries an empty Description, so a label lookup on N gives an
    /// empty string.
    /// </summary>
    public enum TDokRodzaj
    {
        [Description(@"")]
        N = 0,
        [Description(@"Decyzje")]
        D = 1,
        [Description(@"Oferta praktyk")]
        P = 2,
        [Description(@"Oferta stażu")]
        S = 3,
        [Description(@"Oferta pracy")]
        M = 4,
        [Description(@"Oferta inne")]
        I = 5,
        [Description(@"Karta")]
        Karta = 7, // Karty zajęć
        [Description(@"Protokół")]
        Protokol = 8, // Protokóły zaliczeń
        [Description(@"Dyplom")]
        Dyplom = 9,
        [Description(@"Wniosek o akademik")]
        WniosekAkademik = 10,
        [Description(@"Umowa na akademik")]
        UmowaAkademik = 11,
        [Description(@"Umowa prowadzacego")]
        UmowaProwadzacy = 12,
        [Description(@"Rachunek prowadzacego")]
        RachunekProwadzacy = 13
    }

    public enum ScheduleIncidentType
    {
        None = 0,
        Canceled = 1, // Odwolane zajęcia
        Replacement = 2// Zastepstwo
    }

    #region TALDANO - ankiety

    /// <summary>
    /// Members take the implicit values 0 and 1. Their Description texts are the same codes as
    /// Constant.TwoLetterISOLanguageNamePolish and TwoLetterISOLanguageNameDefault.
    /// </summary>
    public enum MsLanguageType
    {
        [Description(@"pl")]
        Polish,
        [Description(@"en")]
        English
    }

    /// <summary>
    /// No explicit numbers, so each member takes its position counted from 0. Inserting or
    /// reordering members renumbers every later one.
    /// </summary>
    public enum TypAnkiety
    {
        [Description(@"Anonimowa")]
        TAAnonimowa,
        [Description(@"Personalizowana")]
        TAPersonalna,
        [Description(@"Uczelniana")]
        TAUczelniana,
        [Description(@"Ogólna")]
        TARekrutacyjna,
        [Description(@"Kierunkowa")]
        TARekrutacyjnaKierunkowa,
        [Description(@"Powitalna dla pracodawcy")]
        TABiuroKarierPowitalna
    }

    /// <summary>
    /// Value 4 is skipped between Oferty and Dyplomy.
    /// </summary>
    public enum TypDokumentu
    {
        [Description(@"")]
        Brak = 0,
        [Description(@"Finansowe")]
        Finansowe = 1,
        [Description(@"Decyzje")]
        Decyzje = 2,
        [Description(@"Oferty")]
        Oferty = 3,
        [Description(@"Dyplomy")]
        Dyplomy = 5,
        [Description(@"Wnioski")]
        Wnioski = 6,
        [Description(@"Umowy")]
        Umowy = 7,
        [Description(@"Rachunki")]
        Rachunki = 8
    }

    #region TKey
    /// <summary>
    /// Implicit numbers 0 to 2 in declaration order, so the same reordering caution as for
    /// TypAnkiety applies.
    /// </summary>
    public enum PollingState
    {
        [Description(@"W trakcie wprowadzania")]
        Opened,
        [Description(@"Wprowadzona")]
        Closed,
        [Description(@"Gotowa do dalszego przetwarzania")]
        ReadyToProcesses
    }

    public enum PollingAddresseeType
    {
        [Description(@"Student")]
        Student = 1,
        [Description(@"Prowadzący")]
        Lecturer = 2,
        [Description(@"Pracodawca")]
        Employer = 3
    }

    public enum PollingRoleType
    {
        [Description(@"Osoba uzupełniająca")]
        U = 0,    // Osoba uzupełniająca
        [Description(@"Ankieter")]
        A = 1,    // Ankieter
        [Description(@"Osoba do kontaktów z Biurem Karier")]
        K = 2,    // Osoba do kontaktu z BK z ramienia pracodawcy
        [Description(@"Właściciel firmy")]
        W = 3,    // Wlasciciel firmy
        [Description(@"Inne")]
        I = 4,    // Inne
        [Description(@"Osoba do kontaktu od strony pracodawcy dla studenta")]
        S = 5    // Nazwa używana w ankiecie pracodawcy dla studenta powitalnej, ale z punktu widzenia studenta.
    }

    public enum QuestionType
    {
        [Description(@"Pojedyncze pytanie")]
        Single = 0,    // Pojedyncze pytanie (np. firma)
        [Description(@"Wiele pytań")]
        Many = 1,    // Wiele pytań
        [Description(@"Pytanie w formie tabeli")]
        InTableForm = 2,    // Pytanie w formie tabeli
        [Description(@"Pytanie poza sekcją")]
        OutOfSection = 3    // Pytanie poza sekcją
    }

    public enum PollingViewType
    {
        Normal = 0,
        LecturersGrouped = 1
    }

    public enum PollingQuestionDependencyType
    {
        BooleanField = 0, // Pojedyncze zatrzaskowe lub check box
        SelectionKeyField = 1   // Wybór odpowiedzi
    }

    public enum PollingSaveOperationType
    {
        Save = 0,
        SaveAndConfirm = 1
    }
    #endregion
    #endregion

    #region TALDANO - oferty
    public enum OfferStatus
    {
        NoActive = 0,
        Active = 1,
        Archival = 2,
        Rejected = 3
    }

    public enum AccrualState
    {
        NoRequiredDocuments = 1,
        ValidDocuments = 2,
        Granted = 3,
        Suspended = 4
    }

    public enum PaymentState
    {
        ValidDocuments = 1,
        Unapproved = 2,
        InProgress = 3,
        Suspended = 4,
        Decision = 5,
        PassedToPayment = 6
    }

    public enum SemesterStateType
    {
        [Description(@"Zamknięty")]
        Z = 90,
        [Description(@"W trakcie nauki")]
        W = 87,
        [Description(@"W trakcie zapisów")]
        P = 80,
        [Description(@"Nie zaliczony")]
        N = 78
    }

    #endregion

    public enum DataType
    {
        [Description(@"Liczba całkowita")]
        Integer = 0,
        [Description(@"Tekst")]
        Text = 1,
        [Description(@"Data")]
        Date = 2,
        [Description(@"Data i czas")]
        DateTime = 3,
        [Description(@"Czas")]
        Time = 4,
        [Description(@"Liczba rzeczywista")]
        Double = 5,
        [Description(@"Char i Tak/Nie")]
        CharTakNie = 6,
        [Description(@"Binarny")]
        Binary = 7,
    }

    public enum ControlType
    {
        [Description(@"Edycyjne")]
        Edit = 0,
        [Description(@"Memo")]
        Memo = 1,
        [Description(@"Binarne do plików")]
        BlobFile = 2,
        [Description(@"Binarne do zdjęć")]
        BlobPhoto = 3,
        [Description(@"Słownik")]
        Dictionary = 4,
        [Description(@"Checkbox")]
        Checkbox = 5,
        [Description(@"Button")]
        Button = 6,
        [Description(@"RadioList")]
        RadioList = 7,
        [Description(@"Slider")]
        Slider = 8,
    }

    public enum AnnouncementPriority
    {
        [Description(@"Wysoki")]
        High = 0,
        [Description(@"Średni")]
        Medium = 1,
        [Description(@"Niski")]
        Low = 2
    }

    public enum AnnouncementDirection
    {
        [Description(@"Od pracownika uczelni")]
        FromSchool = 0,
        [Description(@"Od studenta")]
        FromStudent = 1,
        [Description(@"Od prowadzącego")]
        FromLecturer = 2
    }

    /// <summary>
    /// D, R and P take 0, 1 and 2 from their order, so their numbers bear no relation to the
    /// letters.
    /// </summary>
    public enum GradeStatus
    {
        [Description(@"Zatwierdzona w dziekanacie")]
        D,
        [Description(@"Robocza")]
        R,
        [Description(@"Zatwierdzona przez prowadzącego")]
        P
    }

    public enum MsPushType
    {
        Announcements = 1,
        Grades = 2
    }
}

namespace CalvoTro.coreTest.MS.Const
{
    public enum ItemState
    {
        Invisible = 0, // Niewidoczne
        VisibleEnabled = 1, // Widoczny
        VisibleDisabled = 2// Widoczne i wyłączone
    }
}

namespace CalvoTro.coreTest.MS.Const
{
    #region TALDANO - Finanse
    public enum MsColorType
    {
        White = 0, // Biały
        Red = 1, // Czerwony
        Green = 2, // Zielony
        Orange = 3, // Pomarańczowy
        Gray = 4, // Szary
        Black = 5, // Czarny
        Blue = 6, // Niebieski
        LightOrangeRed = 7
    }
    #endregion

    /// <summary>
    /// Members 0 to 5 are contiguous, while GroupsForStudent and Building sit apart at 100 and 101.
    /// A range check up to Student therefore excludes them.
    /// </summary>
    public enum MsScheduleType
    {
        Group = 0,
        Lecturer = 1,
        LectureRoom = 2,
        Subject = 3,
        Course = 4,
        Student = 5,
        GroupsForStudent = 100, // Nadmiarowy typ - służy do wydobycia grup dla studenta
        Building = 101 // Budynki, gdzie odbywają się zajęcia dydaktyczne
    }

    /// <summary>
    /// Starts at 1 and runs without gaps up to IdCard at 11, so 0 names no licence.
    /// </summary>
    public enum MsLicence
    {
        MobileStudent = 1, // Licencja główna
        ProfilePage = 2,    // parametr z Dziekanatu 21 - Licencje dodatkowe: podstrona profilu
        Subjects = 3,
        Finances = 4,
        Schoolarships = 5,
        ClassSchedules = 6,
        Announcements = 7,
        Dashboard = 8,
        Dormitories = 9,
        Pollings = 10,
        IdCard = 11
    }

    public enum MsPersonType
    {
        Student = 1,
        Lecturer = 2
    }
    #region TALDANO - plan studiów
    public enum ResourceType
    {
        ProwadzacyWGrupie = 1,
        ProwadzacyZajecia = 2,
        Budynki = 3,
        Sala = 4,
        WyposazenieSali = 5,
        Prowadzacy = 6,
        Grupa = 7,
        Katedra = 8
    }
    #endregion
}
