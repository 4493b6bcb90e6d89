/*
 * Lists five obrona kinds as codes 0 to 4, each with a Description attribute holding display text
 * readable by reflection.
 */
using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// UWAGA! Nie zmieniać/usuwać, bo użyte w bazie danych (~POLON_KSTER-03-00-00-WdMit+ZM, grupa 5)
    /// </summary>
    public enum ObronaTyp
    {
        /// <summary>
        /// Display text lives in the attribute, so renaming a member keeps its text.
        /// </summary>
        [Description("Obrona z pracą")]
        ZPraca = 0,
        [Description("Obrona bez pracy")]
        BezPracy = 1,
        [Description("Obrona bez pracy z egzaminem teoretycznym")]
        BezPracyZEgzTeoretycznym = 2,
        [Description("Obrona bez pracy z egzaminem praktycznym")]
        BezPracyZEgzPraktycznym = 3,
        [Description("Obrona bez pracy z egzaminem teoretycznym i praktycznym")]
        BezPracyZEgzTeoretycznymIPraktycznym = 4
    }
}
