/*
 * One entry with a logo, an API URL and Nazwa, all as strings.
 */
namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsUczelniaMS
    {
        public string Logo { get; set; }
        public string ApiUrl { get; set; }
        public string Nazwa { get; set; }
    }
}
