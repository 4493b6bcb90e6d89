/*
 * Converts minute counts into "days, hours, minutes" text, and between calendar minutes and
 * working minutes, where a day holds dobaGodziny hours. The two integer conversions map whole
 * 24-hour days to working days and back.
 */
using System;

namespace TALDANO.Utils.Extensions
{
    public static class IntExtensions
    {
        public static string KonwertujMinutyNaCzas(this int czas, bool pominDni = true, int dobaGodziny = 24)
        {
            string tabelka = string.Empty;
            try
            {
                int minutNaDzien = dobaGodziny * 60;
                // Example with pominDni false: 1530 minutes gives 1 day with 90 minutes left, so
                // "1d1h30m". With the default pominDni true, days stay 0 and the text is "25h30m".
                int dni = pominDni ? 0 : (czas / minutNaDzien); // ilosc dni

                int zmienna = czas - (dni * minutNaDzien);

                int godziny = zmienna / 60; //ilosc godzin
                int minuty = zmienna % 60;

                if (dni != 0)
                {
                    tabelka = string.Format("{0}d", dni);
                }
                if (dni != 0)
                {
                    tabelka += string.Format("{0}h", Math.Abs(godziny));
                }
                else
                {
                    tabelka += string.Format("{0}h", godziny);
                }

                // Only the leading non-zero part keeps its sign: -90 gives "-1h30m", while -30
                // gives "0h-30m". A zero dobaGodziny with pominDni false divides by zero, and the
                // catch turns that into an empty string.
                if (dni != 0 || godziny != 0)
                {
                    tabelka += string.Format("{0}m", Math.Abs(minuty));
                }
                else
                {
                    tabelka += string.Format("{0}m", minuty);
                }
            }
            catch
            {
                tabelka = string.Empty;
            }
            return tabelka;
        }

        /// <summary>
        /// Konwersja minut na minuty robocze.
        /// </summary>
        /// <param name="czas">Ilość minut wzorcowych (należy zakładać, że dniówka to pełne 24h).</param>
        /// <param name="dobaGodziny">Ilość godzin w dniu.</param>
        /// <returns>Minuty robocze.</returns>
        public static int KonwertujMinutyNaRoboczoMinuty(this int czas, int dobaGodziny = 24)
        {
            int minutNaDzien = 24 * 60;

            int dni = czas / minutNaDzien; // ilosc dni

            int zmienna = czas - (dni * minutNaDzien);

            int godzinyCalosc = zmienna / 60; //ilosc godzin
            int minuty = zmienna % 60;

            // Example: 1530 minutes with dobaGodziny 8 is 1 full day plus 90 minutes, giving 90 +
            // 480 = 570.
            return minuty + (godzinyCalosc * 60) + (dni * (dobaGodziny * 60));
        }

        public static int KonwertujRoboczoMinutyNaMinuty(this int czas, int dobaGodziny = 8)
        {
            int minutRoboczoNaDzien = dobaGodziny * 60;

            int dni = czas / minutRoboczoNaDzien; // ilosc dni

            int zmienna = czas - (dni * minutRoboczoNaDzien);

            int godziny = zmienna / 60; //ilosc godzin
            int minuty = zmienna % 60;

            // Reverses the example above: 570 working minutes at 8 hours a day give 90 + 1440 =
            // 1530.
            return minuty + (godziny * 60) + (dni * (24 * 60));
        }
    }
}
