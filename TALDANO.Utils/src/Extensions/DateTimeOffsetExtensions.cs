using System;

namespace TALDANO.Utils.Extensions
{
    public static class DateTimeOffsetExtensions
    {
        /// <summary>
        /// Returns the date lying the given number of days after the Unix epoch.
        /// </summary>
        /// <returns></returns>
        public static DateTimeOffset FromUnixDays(this DateTimeOffset dateOffset, long days)
        {
            // Only days is used. One day is 86400 seconds, and the result has a zero offset.
            return DateTimeOffset.FromUnixTimeSeconds(days * 24L * 60L * 60L);
        }
    }
}
