/*
 * Turns a minute count into text: 135 gives "2h15m", 120 gives "2h0m" and 45 gives "45m". Hours
 * appear only when positive, and non-negative minutes are always written.
 */
namespace CalvoTro.coreTest.Extensions
{
    public static class IntExtensions
    {
        public static string ConvertMinutesToTime(this int time)
        {
            string result = string.Empty;
            try
            {
                int hours = time / 60;
                int minutes = time % 60;

                if (hours > 0)
                {
                    result = $"{hours}h";
                }

                // Negative input leaves a negative remainder, so -30 gives "-30m", while -90 makes
                // both conditions false and returns an empty string.
                if (minutes >= 0 || hours == 0)
                {
                    result += $"{minutes}m";
                }
            }
            catch
            {
                result = string.Empty;
            }

            return result;
        }
    }
}
