/*
 * Enum of signature kinds, where unnumbered PodpisSystemowy implicitly gets 4.
 */
namespace Common.Enums
{
    public enum RodzajPodpisu
    {
        ProfilZaufany = 0,
        PodpisKwalifikowany = 1,
        PieczecUczelni = 2,
        CertyfikatSsl = 3,
        PodpisSystemowy
    }
}
