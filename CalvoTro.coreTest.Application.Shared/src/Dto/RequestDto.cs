namespace CalvoTro.coreTest.Dto
{
    /// <summary>
    /// Root of every request. It carries no user Id, so services that take this type get no caller
    /// identity from it.
    /// </summary>
    public class RequestDto
    {

        /// <summary>
        /// Używane podczas tłumaczenia, pobierania statyczny danych takich jak: klasyfikatory, szablony itp.
        /// </summary>
        public string TwoLetterISOLanguageName { get; set; }

        /// <summary>
        /// Wersja aplikacji klienckiej.
        /// </summary>
        public string ClientVersion { get; set; }
    }
}
