/*
 * Defines integer-backed enums for configuration ids, control and data types, groups, field
 * positions, signature formats, document areas and notification channels, plus extension methods
 * that classify ConfGroup and ConfDataType values. The extension methods compare against fixed
 * member sets, so a newly added member returns false until it is named there.
 * IdentificationDocumentType is the one enum here bound to a JSON converter that writes members as
 * strings.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.Enums
{
    /// <summary>
    /// Each member has an explicit value, so its integer stays fixed if members are reordered or
    /// inserted. A new id needs a fresh number, because a duplicate value would still compile and
    /// alias an existing member.
    /// </summary>
    public enum KonfIntegracjeId
    {
        Epodpis = 1,
        EpodpisCertyfikat = 2,
        EpodpisHaslo = 3,
        Personal88 = 4,
        Personal88DataStartowa = 5,
        Polon = 6,
        PolonPolon2 = 7,
        PolonPolon2MclLogin = 8,
        PolonPolon2MclHaslo = 9,
        PolonOrppd2 = 10,
        PolonOrppd2MclLogin = 11,
        PolonOrppd2MclHaslo = 12,
        PodpisKwalifikowany = 13,
        PKCenCert = 14,
        PKCenCertCN = 15,
        PKCenCertSerwerZC = 16,
        PKCenCertLogin = 17,
        PKCenCertHaslo = 18,
        PKCenCertKorzystajZeZC = 19,
        PKCCertum = 20,
        PKCCertumCN = 21,
        PKCCertumSerwerZC = 22,
        PKCCertumLogin = 23,
        PKCCertumHaslo = 24,
        PKCCertumKorzystajZeZC = 25,
        PieczecUczelni = 26,
        PieczecUczelniEurocert = 27,
        PieczecUczelniEurocertKluczApi = 28,
    }

    public static class DbFieldsExtensions
    {
        /// <summary>
        /// True for PoleNaFormatce (3), PozOrgAktywna (4) and PoleNaLicencje (5). PozOrgDrzewo,
        /// PozOrgFormatka and GrupaNaFormatce (0–2) give false.
        /// </summary>
        public static bool DataGroup(this ConfGroup group)
        {
            return group == ConfGroup.PoleNaFormatce || group == ConfGroup.PozOrgAktywna || group == ConfGroup.PoleNaLicencje;
        }

        /// <summary>
        /// Subset of DataGroup: any group passing this also passes DataGroup, while PoleNaFormatce
        /// passes DataGroup but returns false here.
        /// </summary>
        public static bool LicenseGroup(this ConfGroup group)
        {
            return group == ConfGroup.PozOrgAktywna || group == ConfGroup.PoleNaLicencje;
        }

        /// <summary>
        /// True for Tekst, Binarne and TekstSzyfrowany. The numeric types, TakNie, Data and Json
        /// give false, e.g. ConfDataType.Data (5) is false and ConfDataType.Tekst (0) is true.
        /// </summary>
        public static bool IsNonConvertible(this ConfDataType dataType)
        {
            return dataType == ConfDataType.TekstSzyfrowany || dataType == ConfDataType.Tekst || dataType == ConfDataType.Binarne;
        }
    }

    public enum ConfControlType
    {
        Label = 0,
        Edit = 1,
        Memo = 2,
        CheckBox = 3,
        CheckComboBoxFlag = 4,
        ColorComboBox = 5,
        ImageComboBox = 6,
        Button = 7,
        ImagePanel = 8,
        MaskEdit = 9,
        PlikPanel = 10,
        DataEdit = 11,
        CheckComboBox = 12,
        DbCheckComboBox = 13,
        Grid = 14,
        ObslugaIndywidualna = 999
    }

    public enum ConfDataType
    {
        Tekst = 0,
        LiczbaCalkowita = 1,
        LiczbaZmiennoprzecinkowa = 2,
        TakNie = 3,
        Binarne = 4,
        Data = 5,
        TekstSzyfrowany = 6,
        Json = 7
    }

    public enum ConfGroup
    {
        PozOrgDrzewo = 0,
        PozOrgFormatka = 1,
        GrupaNaFormatce = 2,
        PoleNaFormatce = 3,
        PozOrgAktywna = 4,
        PoleNaLicencje = 5
    }

    /// <summary>
    /// Internal, so it is visible only inside this assembly. Values run 0 to 10 with no gaps, one
    /// per field.
    /// </summary>
    internal enum Fields
    {
        Id = 0,
        FatherId = 1,
        Text = 2,
        Group = 3,
        ControlType = 4,
        DataType = 5,
        Data = 6,
        File = 7,
        LicenceProgram = 8,
        LicenceParameter = 9,
        TableName = 10
    }

    public enum ConfType
    {
        NotDefined = 0,
        MobileStudent = 1,
        Integrations = 2,
        ProAkademia = 3
    }

    public enum FormatPodpisu
    {
        PAdES = 0,
        XAdES = 1
    }

    public enum EteczkaArea
    {
        DziekanatProtokoly = 0,
        DziekanatKarty = 1,
        DziekanatRecenzje = 2,
        DziekanatObrony = 3,
        DziekanatDecyzje = 4,
        DziekanatZaswiadczenia = 5,
        DziekanatInneDokumenty = 6,
        RekrutacjaFormularzKandydata = 7,
        RekrutacjaDecyzjeOStudiowaniu = 8,
        RekrutacjaDecyzje = 9,
        RekrutacjaZaswiadczenia = 10,
        RekrutacjaInneDokumenty = 11,
        StypendiaWnioski = 12,
        StypendiaDecyzjeDoWnioskow = 13,
        StypendiaDecyzje = 14,
        StypendiaZaswiadczenia = 15,
        StypendiaInneDokumenty = 16,
        ObslugaDokumentowWnioski = 17,
        ObslugaDokumentowDecyzjeDoWnioskow = 18,
        AkademikiWnioski = 19,
        AkademikiDecyzjeDoWnioskow = 20,
        AkademikiInneDokumenty = 21
    }

    public enum KanalPowiadamiania
    {
        Email = 0,
        Sms = 1,
        MobilnyStudent = 2
    }

    /// <summary>
    /// StringEnumConverter makes Newtonsoft.Json read and write these members as strings rather
    /// than integers, taking each string from its EnumMember value. Here that value equals the
    /// member name, e.g. PASSPORT serializes as "PASSPORT".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum IdentificationDocumentType
    {
        /// <summary>
        /// Description carries a display label separate from the EnumMember string, so the label
        /// can change without altering the JSON form.
        /// </summary>
        [EnumMember(Value = "PESEL"), Description("Numer PESEL")]
        PESEL,

        [EnumMember(Value = "ID_CARD"), Description("Dowód osobisty")]
        ID_CARD,

        [EnumMember(Value = "PASSPORT"), Description("Paszport")]
        PASSPORT,

        [EnumMember(Value = "POLISH_TRAVEL_DOCUMENT_FOR_FOREIGNER"), Description("Polski dokument podróży dla cudzoziemca")]
        POLISH_TRAVEL_DOCUMENT_FOR_FOREIGNER,

        [EnumMember(Value = "RESIDENCE_CARD"), Description("Karta pobytu")]
        RESIDENCE_CARD,

        [EnumMember(Value = "TEMPORAL_POLISH_TRAVEL_DOCUMENT_FOR_FOREIGNER"), Description("Tymczasowy polski dokument podróży dla cudzoziemca")]
        TEMPORAL_POLISH_TRAVEL_DOCUMENT_FOR_FOREIGNER,

        [EnumMember(Value = "POLISH_ID_CARD_FOR_FOREIGNER"), Description("Polski dokument tożsamości cudzoziemca")]
        POLISH_ID_CARD_FOR_FOREIGNER
    }
}
