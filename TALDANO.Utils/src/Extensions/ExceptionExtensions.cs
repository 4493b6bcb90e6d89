using System;
using System.Text;

namespace TALDANO.Utils.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Tworzy listę wszystkich komunikatów błędów bez pozostałych danych
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string GetMessages(this Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            var currentEx = ex;
            // Follows InnerException only, so for an AggregateException just its first inner
            // exception chain is included.
            while (currentEx != null)
            {
                // Every message, including the last, is followed by a newline.
                sb.AppendLineEnv(currentEx.Message);
                currentEx = currentEx.InnerException;
            }
            return sb.ToString();
        }
    }
}
