/*
 * Keeps each non-blank message as its own list entry and drops null, empty or whitespace-only
 * ones. Message joins them with no separator, so "a" and "b" give "ab", unlike MessageBuilder's
 * line breaks.
 */
using System.Collections.Generic;

namespace CalvoTro.coreTest.Results
{
    public class MessageList
    {
        IList<string> messages = new List<string>();

        /// <summary>
        /// Tworzy pusty obiekt.
        /// </summary>
        public MessageList()
        {
        }

        public MessageList(string message)
        {
            if (!string.IsNullOrWhiteSpace(message))
            {
                messages.Add(message);
            }
        }

        public void AddMessage(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            messages.Add(message);
        }

        public bool IsMessage
        {
            get
            {
                return messages.Count > 0;
            }
        }

        /// <summary>
        /// Scala w pojedynczy ciąg znaków wszystkie komunikaty.
        /// </summary>
        public string Message
        {
            get
            {
                return string.Join("", messages);
            }
        }

        /// <summary>
        /// Zwraca listę kolejnych komunikatów.
        /// </summary>
        public IList<string> Messages
        {
            get
            {
                // Returns the internal list itself, so entries added through it skip the blank
                // check in AddMessage and still change IsMessage and Message.
                return messages;
            }
        }
    }
}
