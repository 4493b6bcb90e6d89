using System;

namespace TALDANO.Utils.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Zwraca ostatnią godzinę (0 minut, 0 sekund)
        /// </summary>
        /// <param name="value">Obecna data</param>
        /// <returns>Data z 0 minut i sekund</returns>
        public static DateTime LastFullHour(this DateTime value)
        {
            // The new DateTime has Kind Unspecified, whatever the Kind of the input.
            return new DateTime(value.Year, value.Month, value.Day, value.Hour, 0, 0);
        }

        /// <summary>
        /// Zwraca czy obecna data jest w weekend
        /// </summary>
        /// <param name="date">Obecna data</param>
        /// <returns>Czy data jest w weekend</returns>
        public static bool IsWeekend(this DateTime date)
        {
            return
                date.DayOfWeek == DayOfWeek.Saturday ||
                date.DayOfWeek == DayOfWeek.Sunday;
        }

        /// <summary>
        /// Returns true if the date is a public holiday.
        /// </summary>
        public static bool IsHoliday(this DateTime date)
        {
            // Fixed-date holidays match at any time of day.
            if (date.Month == 1 && date.Day == 1)
                return true;
            if (date.Month == 1 && date.Day == 6)
                return true;
            if (date.Month == 5 && date.Day == 1)
                return true;
            if (date.Month == 5 && date.Day == 3)
                return true;
            if (date.Month == 8 && date.Day == 15)
                return true;
            if (date.Month == 11 && date.Day == 1)
                return true;
            if (date.Month == 11 && date.Day == 11)
                return true;
            if (date.Month == 12 && date.Day == 25)
                return true;
            if (date.Month == 12 && date.Day == 26)
                return true;
            // Easter is at midnight, so movable holidays are compared by the date alone.
            date = date.Date;
            DateTime pask = Helpers.DateHelper.GetEaster(date);
            if (date == pask)
                return true;
            // Offsets from Easter Sunday: +1 Easter Monday, +49 Pentecost Sunday, +60 Corpus
            // Christi.
            if (date.AddDays(-1) == pask)
                return true;
            if (date.AddDays(-49) == pask)
                return true;
            if (date.AddDays(-60) == pask)
                return true;
            return false;
        }
    }
}
