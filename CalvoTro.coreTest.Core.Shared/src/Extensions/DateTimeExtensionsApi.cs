using System;

namespace CalvoTro.coreTest.Extensions
{
    public static class DateTimeExtensionsApi
    {
        /// <summary>
        /// Zwraca najpóźniejszą, włącznie, pełną godzinę związaną z datą.
        /// </summary>
        [Obsolete(@"TALDANO.Utils.Extensions.DateTimeExtensions")]
        public static DateTime LastFullHour (this DateTime value)
        {
            // Drops minutes, seconds and sub-second parts, and keeps the same Kind; for example
            // 14:59:59 becomes 14:00:00.
            return new DateTime(value.Year, value.Month, value.Day, value.Hour, 0, 0);
        }
    }
}
