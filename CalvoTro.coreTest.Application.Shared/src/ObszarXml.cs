namespace CalvoTro.coreTest
{
    /// <summary>
    /// Część schematu biznesowego (lub inaczej obszar), z którego pochodzi przesłany plik oraz w których programie plik jest przechowywany.
    /// </summary>
    public enum ObszarXml
    {
        /// <summary>
        /// No explicit values are given, so Protokol is 0 and Recenzja is 14. Reordering or
        /// inserting a member changes every later number.
        /// </summary>
        Protokol,

        Wnioski,

        Decyzje,

        StypSocjalne,

        StypNiepelnosprawnosc,

        StypNauka,

        StypSport,

        StypMinistraNauka,

        StypMinistraSportu,

        StypZapomoga,

        StypWyzywienie,

        StypMieszkaniowe,

        StypPrzeliczenie,

        KartaOcen,

        Recenzja
    }
}
