/*
 * Tenancy names need two or more characters: an ASCII letter, then letters, digits, underscores or
 * hyphens.
 */
namespace CalvoTro.coreTest.MultiTenancy
{
    public class TenantConsts
    {
        public const string TenancyNameRegex = "^[a-zA-Z][a-zA-Z0-9_-]{1,}$";

        public const string DefaultTenantName = "Default";

        public const int MaxNameLength = 128;
    }
}
