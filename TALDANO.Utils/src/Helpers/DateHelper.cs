/*
 * Finds the previous working day and computes a year's Easter date by modular arithmetic counted
 * from 22 March. GetPreviousWorkDay relies on IsHoliday, which itself calls GetEaster.
 */
using System;
using TALDANO.Utils.Extensions;

namespace TALDANO.Utils.Helpers
{
    public static class DateHelper
    {
        public static DateTime GetPreviousWorkDay(DateTime date)
        {
            // The input date is never returned, because a day is subtracted before the first
            // check.
            do
            {
                date = date.AddDays(-1);
            }
            while (date.IsHoliday() || date.IsWeekend());

            return date;
        }

        public static DateTime GetEaster(DateTime date)
        {
            int a = date.Year % 19;
            int b = date.Year % 4;
            int c = date.Year % 7;
            int f = (a * 19 + 24) % 30;
            int p = (2 * b + 4 * c + 6 * f + 5) % 7;
            if (f == 29 && p == 6)
                f -= 7;
            if (f == 28 && p == 6 && a > 10)
                f -= 7;
            return new DateTime(date.Year, 3, 22).AddDays(f + p);
        }
    }
}
