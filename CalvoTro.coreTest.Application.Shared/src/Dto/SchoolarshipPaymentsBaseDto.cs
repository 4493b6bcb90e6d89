/*
 * A scholarship payment row: a number, a paid flag, and a Name whose setter reshapes the value it
 * stores.
 */
using System;

namespace CalvoTro.coreTest.Dto
{
    /// <summary>
    /// Scholarship payment row. Unlike TaldanoItemDto, Name is normalised when it is set.
    /// </summary>
    public class SchoolarshipPaymentsBaseDto : TaldanoBaseDto
    {
        public int Number { get; set; }

        public bool Payment { get; set; }

        private string name;

        public string Name
        {
            get { return name; }
            set
            {
                // Null, empty or whitespace-only input is stored as an empty string. After any
                // assignment, Name therefore never reads back as null.
                if (string.IsNullOrWhiteSpace(value))
                {
                    name = string.Empty;
                    return;
                }
                // Trims the value, then uppercases only its first character, so "  monthly grant "
                // becomes "Monthly grant". The check above ensures at least one character, so
                // letters[0] exists.
                char[] letters = value.Trim().ToCharArray();
                letters[0] = char.ToUpper(letters[0]);
                name = new string(letters);
            }
        }
    }
}
