using System;
using System.Text;

namespace TALDANO.Utils.Extensions
{
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Dodaje do StringBuildera linię tekstu uwzględniającą NewLine właściwe dla systemu operacyjnego.
        /// </summary>
        public static StringBuilder AppendLineEnv(this StringBuilder sb)
        {
            // Environment.NewLine is "\r\n" on Windows and "\n" elsewhere, so output differs by
            // platform.
            sb.Append(Environment.NewLine);
            return sb;
        }

        /// <summary>
        /// Dodaje do StringBuildera linię tekstu uwzględniającą NewLine właściwe dla systemu operacyjnego.
        /// </summary>
        public static StringBuilder AppendLineEnv(this StringBuilder sb, string value)
        {
            sb.Append(value);
            sb.Append(Environment.NewLine);
            return sb;
        }
    }
}
