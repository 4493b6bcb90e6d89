/*
 * Enum of document kinds with explicit numeric values; later members carry display text through
 * Description attributes from System.ComponentModel.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum RodzajDokumentu
    {
        Decyzje = 1,
        OfertyPracy = 2,
        /// <summary>
        /// Values 3 to 6 are skipped, so the numbering is not contiguous and casting an arbitrary
        /// int can give an unnamed value.
        /// </summary>
        Karty = 7,
        Protokoly = 8,
        Dyplomy = 9,
        /// <summary>
        /// Members from here on have a Description; the first five do not, so code reading
        /// descriptions has to handle their absence.
        /// </summary>
        [Description("Wnioski o akademik")]
        WnioskiOAkademik = 10,
        [Description("Umowa na akademik")]
        UmowaNaAkademik = 11,
        [Description("Umowa dla prowadzącego")]
        UmowaDlaProwadzacego = 12,
        [Description("Rachunek dla prowadzącego")]
        RachunekDlaProwadzacego = 13,
        [Description("Druki studenckie")]
        Wydruk = 14,
        [Description("Wnioski studenckie")]
        Wnioski = 15,
        [Description("Decyzja do wniosku")]
        DecyzjeWnioskow = 16,
        [Description("Decyzja do karty")]
        DecyzjeKart = 17,
        [Description("Zaświadczenia")]
        Zaświadczenia = 18,
        [Description("Decyzje stypendialne")]
        DecyzjeStypendialne = 19,
        [Description("Decyzje rekrutacyjne")]
        DecyzjeRekrutacyjne = 20,
        [Description("Inne dokumenty")]
        InneDokumenty = 21,
        [Description("Decyzje do wniosków o akademik")]
        DecyzjeWnioskowOAkademik = 22
    }
}
