using MimeKit;
using System;

namespace TALDANO.Utils.Helpers
{
    /// <summary>
    /// Helper do maili.
    /// </summary>
    public static class MailHelper
    {
        /// <summary>
        /// Try parses a text with an email address (inside the text).
        /// </summary>
        /// <param name="textWithEmailAddress"></param>
        /// <param name="mailboxAddress"></param>        
        /// <param name="silentMode">true: An error is not being thrown. False: An error is thrown in case of failure.</param>
        /// <returns>False if email has not been found.</returns>
        public static bool TryGetMailboxAddress(in string textWithEmailAddress, out MailboxAddress mailboxAddress, bool silentMode = true)
        {
            //  sample formaty mailboxów:
            // <mailbox>               =   <name-addr> / <addr-spec>
            // <name-addr>             =  [CFWS] Dot-atom-text "<" [CFWS] addr-spec ">" [CFWS] /
            //                          [CFWS] "\"" Qcontent "\"" "<" [CFWS] addr-spec ">" [CFWS] /
            //                          [CFWS] Dot-atom "<" [CFWS] addr-spec ">" [CFWS]
            // <addr-spec>             = Dot-atom-text "@" Dot-atom-text / 
            //                          Quoted-string "@" Dot-atom-text
            // <group>                 =   Dot-atom-text ":" [mailbox-list / [CFWS]] ";" [CFWS] 
            // <mailbox-list>          =   <mailbox> *("," <mailbox>)

            mailboxAddress = null;

            // Null or empty text gives false, even when silentMode is off.
            if (string.IsNullOrEmpty(textWithEmailAddress))
                return false;

            // Only the first '@' is used. With no '@', or one at the first or last position, there
            // is no address, and the part helpers are always given a valid index on each side.
            int atIndex = textWithEmailAddress.IndexOf("@");

            if (atIndex == -1 || atIndex == 0 || atIndex == textWithEmailAddress.Length - 1)
                return false;

            try
            {
                string localPart = GetLocalPart(in textWithEmailAddress, in atIndex);
                string domainPart = GetDomainPart(in textWithEmailAddress, in atIndex);

                if (string.IsNullOrEmpty(localPart) || string.IsNullOrEmpty(domainPart))
                    return false;

                string emailAddress = localPart + "@" + domainPart;
                string emailAddressInBrackets = "<" + emailAddress + ">";

                // The name is whatever is left once the address, with or without angle brackets,
                // is removed and trimmed. With no name it is an empty string.
                string name = textWithEmailAddress.Replace(emailAddressInBrackets, "").Replace(emailAddress, "").Trim();

                // MimeKit's Parse validates the rebuilt address and throws on bad syntax. The
                // catch below turns that into false or a wrapped exception.
                MailboxAddress mb = MailboxAddress.Parse(emailAddress);
                mailboxAddress = new MailboxAddress(name, mb.Address);
            }
            catch (Exception ex)
            {
                if (silentMode)
                    return false;

                // silentMode false wraps every failure, including MimeKit parse errors, with the
                // input text, and keeps the cause as InnerException.
                throw new Exception("Failed to extract name and email address for: " + textWithEmailAddress, ex);
            }
            return true;
        }

        private static string GetLocalPart(in string textWithEmailAddress, in int atIndex)
        {
            string output = string.Empty;

            int i = atIndex - 1;
            // A quoted local part runs from the nearest '"' before the closing one up to the '@',
            // quotes included.
            if (textWithEmailAddress[i] == '"')
            {
                int quoteMarkIndex = textWithEmailAddress.Substring(0, i).LastIndexOf('"');
                // When the only quote is the one just before '@', there is no opening quote and
                // the result is empty.
                if (quoteMarkIndex == -1)
                    return string.Empty;

                output = textWithEmailAddress.Substring(quoteMarkIndex, i - quoteMarkIndex + 1);
            }
            else
            {
                for (i = atIndex - 1; i >= 0; i--)
                {
                    char c = textWithEmailAddress[i];
                    // A parenthesized comment before '@' is kept, taken from its own '('.
                    if (c == ')')
                    {
                        int openIndex = textWithEmailAddress.LastIndexOf('(', i);

                        if (openIndex == -1 || openIndex > atIndex)
                            break;

                        output = textWithEmailAddress.Substring(openIndex, i - openIndex + 1) + output;
                        // The loop's i-- then continues just left of the '('.
                        i = openIndex;
                    }
                    else if (CharCanBeInLocalPart(c))
                    {
                        // Characters are collected right to left, so each one is prepended.
                        output = c.ToString() + output;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            return output;
        }

        private static string GetDomainPart(in string textWithEmailAddress, in int atIndex)
        {
            string output = string.Empty;

            int i = atIndex + 1;
            if (textWithEmailAddress[i] == '[')
            {
                int closeSquareBracketIndex = textWithEmailAddress.IndexOf(']', i);

                if (closeSquareBracketIndex == -1)
                    return string.Empty;

                output = textWithEmailAddress.Substring(i, closeSquareBracketIndex - i + 1);
            }
            else
            {
                for (i = atIndex + 1; i < textWithEmailAddress.Length; i++)
                {
                    char c = textWithEmailAddress[i];
                    // Stops at the first character that is not a letter, digit, '.' or '-', so
                    // trailing '>' or ',' is left out.
                    if (!CharCanBeInDomainPart(c))
                        break;

                    output += c.ToString();
                }
            }

            return output;
        }

        private static bool CharCanBeInLocalPart(char charry)
        {
            // Char.IsLetterOrDigit also accepts non-ASCII letters and digits.
            return Char.IsLetterOrDigit(charry) || "._-+=`~!#$%^&*{}|'/?".IndexOf(charry) != -1;
        }

        private static bool CharCanBeInDomainPart(char charry)
        {
            return Char.IsLetterOrDigit(charry) || ".-".IndexOf(charry) != -1;
        }
    }
}
