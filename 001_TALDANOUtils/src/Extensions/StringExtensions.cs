namespace TALDANO.Utils.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Checks if text is null or empty
        /// </summary>
        public static bool IsNullOrEmptyText(this string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
