/*
 * Enumerates twenty-one status codes, 0 to 20 without gaps, with Brak as the default zero value.
 */
namespace Common.Enums
{
    /// <summary>
    /// UWAGA! Nie zmieniać/usuwać, bo użyte w bazie danych
    /// </summary>
    public enum PolonHistStatus
    {
        Brak = 0,
        Powiazano = 1,
        Wyslano = 2,
        Dodano = 3,
        Zaktualizowano = 4,
        Usunieto = 5,
        /// <summary>
        /// Codes 1 to 5 match PolonHistOperacja's 1 to 5 in number and order; from 6 on, codes have
        /// no operation counterpart.
        /// </summary>
        DaneJuzWPolon = 6,
        BrakWymaganychDanych = 7,
        BrakPoprawnychDanych = 8,
        BrakPoprawnychDanychIdentyfikacyjnych = 9,
        WieleOsobWPa = 10,
        BrakOsobyWPolon = 11,
        WieleOsobWPolon = 12,
        BrakTeczkiWPa = 13,
        WieleTeczekWPa = 14,
        BrakTeczkiWPolon = 15,
        OsobaNiepowiazana = 16,
        OsobaNiezgodnyIdentyfikator = 17,
        TeczkaNiepowiazana = 18,
        TeczkaNiepowiazaneDaneZalezne = 19,
        OsobaNiePobranoDanychStudiowZPolon = 20
    }
}
