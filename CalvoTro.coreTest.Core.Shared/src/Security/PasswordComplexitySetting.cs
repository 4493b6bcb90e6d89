/*
 * Holds password rules as four required character classes and a required length. Equals returns
 * true only when all five properties match, and false for null.
 */
namespace CalvoTro.coreTest.Security
{
    public class PasswordComplexitySetting
    {
        public bool RequireDigit { get; set; }

        public bool RequireLowercase { get; set; }

        public bool RequireNonAlphanumeric { get; set; }

        public bool RequireUppercase { get; set; }

        public int RequiredLength { get; set; }
        
        /// <summary>
        /// This is an overload taking this type, not an override of object.Equals, so comparisons
        /// typed as object and GetHashCode keep reference behaviour.
        /// </summary>
        public bool Equals(PasswordComplexitySetting other)
        {
            if (other == null)
            {
                return false;
            }

            return RequireDigit == other.RequireDigit &&
                   RequireLowercase == other.RequireLowercase &&
                   RequireNonAlphanumeric == other.RequireNonAlphanumeric &&
                   RequireUppercase == other.RequireUppercase &&
                   RequiredLength == other.RequiredLength;
        }
    }
}
