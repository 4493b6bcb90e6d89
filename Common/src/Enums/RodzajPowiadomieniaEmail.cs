/*
 * Enum of three e-mail notification kinds, explicitly numbered zero to two.
 */
namespace Common.Enums
{
    public enum RodzajPowiadomieniaEmail
    {
        DomyslnyZKartoteki = 0,
        Prywatny = 1,
        Uczelniany = 2
    }
}
