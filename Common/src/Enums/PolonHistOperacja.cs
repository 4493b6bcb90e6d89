namespace Common.Enums
{
    /// <summary>
    /// UWAGA! Kolejność nie może być zmieniana, bo używana do konwersji do i z bazy
    /// </summary>
    public enum PolonHistOperacja
    {
        /// <summary>
        /// Converted to and from the database by number, so reordering or inserting members shifts
        /// stored operations.
        /// </summary>
        Brak = 0,
        Powiazywanie = 1,
        WysylanieStud = 2,
        Dodawanie = 3,
        Aktualizacja = 4,
        Usuwanie = 5
    }
}
