/*
 * Gathers messages into one text, ignoring null, empty or whitespace-only input. Each message
 * after the first is preceded by a line break, so adding "a" then "b" gives them on separate
 * lines. IsMessage becomes true once anything has been kept.
 */
using System.Text;

namespace CalvoTro.coreTest.Results
{
    public class MessageBuilder
    {
        StringBuilder messages = new StringBuilder();

        public MessageBuilder()
        {
        }

        public MessageBuilder(string message)
        {
            if (!string.IsNullOrWhiteSpace(message))
            {
                messages.Append(message);
            }
        }

        /// <summary>
        /// Tworzy stringa z komunikatami, oddzielając nowe komunikaty od starych znakiem nowej linii.
        /// </summary>
        /// <param name="message"></param>
        public void AddMessage(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            if (messages.Length > 0)
            {
                // AppendLine with no argument writes Environment.NewLine, so the separator follows
                // the platform.
                messages.AppendLine();
            }

            messages.Append(message);
        }

        public bool IsMessage
        {
            get
            {
                return messages.Length > 0;
            }
        }

        /// <summary>
        /// Zwraca pojedynczy ciąg znaków.
        /// </summary>
        public string Message
        {
            get
            {
                return messages.ToString();
            }
        }
    }
}
