/*
 * Fixed application settings: the localization source and connection string names, multi-tenancy
 * switched off, and a 30-minute payment cache duration.
 */
namespace CalvoTro.coreTest
{
    public class coreTestConsts
    {
        public const string LocalizationSourceName = "coreTest";

        public const string ConnectionStringName = "Default";

        public const bool MultiTenancyEnabled = false;

        public const int PaymentCacheDurationInMinutes = 30;
    }
}
