namespace Common.Enums
{
    /// <summary>
    /// UWAGA! Nie zmieniać/usuwać, bo używane w bazie danych
    /// </summary>
    public enum PolonStatus
    {
        /// <summary>
        /// Only two states exist; 0 is also the default, so a record never exported reads as Brak.
        /// </summary>
        Brak = 0,
        Wyeksportowano = 1
    }
}
