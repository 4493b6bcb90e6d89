/*
 * Assigns fixed int identifiers 1 to 49, without gaps, to members named after _ID keys.
 */
namespace Common.Enums
{
    /// <summary>
    /// Underlying type is int, so (int)ReportDataType.OSOBA_ID gives 2 and (ReportDataType)2 gives
    /// OSOBA_ID.
    /// </summary>
    public enum ReportDataType
    {
        //UWAGA! Te wartości nie mogą ulec zmianie, bo są używane w bazie danych jako identyfikator
        STUD_ID = 1,
        OSOBA_ID = 2,
        CZESNE_ID = 3,
        PRZST_ID = 4,
        HIST_ID = 5,
        ZASW_ID = 6,
        STYPPRZYZNANIE_ID = 7,
        STYPNALICZENIE_ID = 8,
        STYPWYPLATA_ID = 9,
        LICEUM_ID = 10,
        ZAKLAD_ID = 11,
        FAKT_ID = 12,
        DOK_ID = 13,
        DOKUCZ_ID = 14,
        HISTDOKUCZ_ID = 15,
        MAGDOKUCZ_ID = 16,
        PROWGR_ID = 17,
        OBRONA_ID = 18,
        TEMATYPRAC_ID = 19,
        OFERTAPRAKT_ID = 20,
        KARTAPROT_ID = 21,
        SPEC_ID = 22,
        KATEDRA_ID = 23,
        PLNAUCZ_ID = 24,
        TOKNAUKI_ID = 25,
        PROW_ID = 26,
        PKTGR_ID = 27,
        STYPSYM_ID = 28,
        DOKK_ID = 29,
        RAPORTKAS_ID = 30,
        PRAKTYKA_ID = 31,
        OGLOSZENIE_ID = 32,
        STYPWARIANT_ID = 33,
        PPLANU_ID = 34,
        RECENZJA_ID = 35,
        MOODLETESTY_ID = 36,
        DOKBLAD_ID = 37,
        PRACAEWIDENCJA_ID = 38,
        UDOSTDO_ID = 39,
        STYPDOTACJA_ID = 40,
        ZMIANADANYCH_ID = 41,
        KALENDARZZDARZENIE_ID = 42,
        PPLS_ID = 43,
        OPIEKUNPRAKT_ID = 44,
        UZYTK_ID = 45,
        DOKOSOBA_ID = 46,
        SYLABUS_ID = 47,
        POWCZOSOBA_ID = 48,
        /// <summary>
        /// Highest identifier is 49; casting any int above it still compiles and yields an unnamed
        /// value.
        /// </summary>
        EDORECZENIA_ID = 49
    };
}
