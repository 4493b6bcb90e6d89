namespace Common.Enums
{
    /// <summary>
    /// UWAGA! Nie zmieniać/usuwać, bo używane w bazie danych
    /// </summary>
    public enum PolonHistTypDanych
    {
        Brak = 0,
        Osoba = 1,
        Stud = 2,
        Przst = 3,
        /// <summary>
        /// Values from 101 form a separate range from the basic kinds 1 to 3; new entries should
        /// keep to the matching range.
        /// </summary>
        PomocMaterialna = 101,
        PodstawaStudiowania = 102,
        PodstawaZwolnieniaZOplat = 103
    }
}
