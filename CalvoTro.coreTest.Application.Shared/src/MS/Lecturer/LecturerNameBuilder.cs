/*
 * Builds a lecturer's display name in one StringBuilder. The name goes in first, WithDegree
 * prepends, WithPosition appends, and Build returns the current text.
 */
using System.Text;

namespace CalvoTro.coreTest.MS.Lecturer
{
    public class LecturerNameBuilder
    {
        private StringBuilder _builder;

        /// <summary>
        /// Protected, so outside code must start from a name.
        /// </summary>
        protected LecturerNameBuilder()
        {
            _builder = new StringBuilder();
        }

        public LecturerNameBuilder(string fullName)
            : this()
        {
            _builder.Append(fullName);
        }

        /// <summary>
        /// Joins the two parts with one space; a null part leaves a leading or trailing space.
        /// </summary>
        public LecturerNameBuilder(string firstname, string lastname)
            : this(firstname + " " + lastname)
        {
        }

        public LecturerNameBuilder WithDegree(string degree)
        {
            if (!string.IsNullOrEmpty(degree))
            {
                // Inserts at index 0, so a second call puts its degree before the first one.
                _builder.Insert(0, degree + " ");
            }

            return this;
        }

        public LecturerNameBuilder WithPosition(string position)
        {
            if (!string.IsNullOrEmpty(position))
            {
                // A null or empty position adds nothing, so no dangling comma appears.
                _builder.Append(", " + position);
            }

            return this;
        }

        public string Build()
        {
            return _builder.ToString();
        }
    }
}
