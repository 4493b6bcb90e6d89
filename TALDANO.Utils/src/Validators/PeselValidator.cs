/*
 * Validates a PESEL number and reads birth date and sex from it. The constructor checks null,
 * length and digits: on failure it stores a message, on success the eleven digits. SprawdzPesel
 * then runs the checksum, month and day checks in that order and sets Message for the first that
 * fails. The birth getters work on whatever digits are stored, which are all zeros after rejected
 * input.
 */
using System;
using System.Text.RegularExpressions;

namespace TALDANO.Utils.Validators
{
    public class PeselValidator
    {
        /// <summary>
        /// Eleven single digits; these stay all zeros when the constructor rejects the input.
        /// </summary>
        private readonly int[] pesel;
        private readonly bool validInput;
        /// <summary>
        /// Null until a check fails; then it holds the Polish reason for the latest failure.
        /// </summary>
        public string Message { get; private set; }

        public PeselValidator(string peselNumber)
        {
            pesel = new int[11];

            if (peselNumber == null)
            {
                Message = "Brak numeru PESEL!";
                validInput = false;
                return;
            }

            if (peselNumber.Length != 11)
            {
                Message = "Nieprawidłowa długość numeru PESEL!";
                validInput = false;
                return;
            }

            // Since the length is already fixed at 11, this match requires every character to be a
            // digit.
            if (!Regex.IsMatch(peselNumber, @"\d{11}"))
            {
                Message = "Nieprawidłowe znaki w numerze PESEL!";
                validInput = false;
                return;
            }

            validInput = true;
            for (int i = 0; i < 11; i++)
            {
                pesel[i] = Convert.ToInt16(peselNumber.Substring(i, 1));
            }
        }

        public static bool WalidujPesel(string peselNumber)
        {
            // Static shortcut that builds a validator, runs the full check and discards Message.
            return new PeselValidator(peselNumber).SprawdzPesel();
        }

        public bool SprawdzPesel()
        {
            if (!validInput)
            {
                return false;
            }
            if (!CheckSum())
            {
                Message = "Nieprawidłowa suma kontrolna!";
                return false;
            }
            if (!CheckMonth())
            {
                Message = "Nieprawidłowy miesiąc urodzenia!";
                return false;
            }
            if (!CheckDay())
            {
                Message = "Nieprawidłowy dzień urodzenia";
                return false;
            }
            return true;
        }

        public int GetBirthYear()
        {
            // The century comes from the month field: 81–92 means the 1800s, 01–12 the 1900s,
            // 21–32 the 2000s, 41–52 the 2100s and 61–72 the 2200s. For example, digits 02 27 give
            // 2002, while an unmatched month leaves only the two-digit year.
            int year = 10 * pesel[0];
            year += pesel[1];

            int month = 10 * pesel[2];
            month += pesel[3];
            if (month > 80 && month < 93)
            {
                year += 1800;
            }
            else if (month > 0 && month < 13)
            {
                year += 1900;
            }
            else if (month > 20 && month < 33)
            {
                year += 2000;
            }
            else if (month > 40 && month < 53)
            {
                year += 2100;
            }
            else if (month > 60 && month < 73)
            {
                year += 2200;
            }

            return year;
        }

        public int GetBirthMonth()
        {
            int month = 10 * pesel[2];
            month += pesel[3];
            // Removes the same century offset that GetBirthYear adds, so 27 becomes 7; months
            // 01–12 and unmatched values are returned as they are.
            if (month > 80 && month < 93)
            {
                month -= 80;
            }
            else if (month > 20 && month < 33)
            {
                month -= 20;
            }
            else if (month > 40 && month < 53)
            {
                month -= 40;
            }
            else if (month > 60 && month < 73)
            {
                month -= 60;
            }

            return month;
        }

        public int GetBirthDay()
        {
            return 10 * pesel[4] + pesel[5];
        }

        /// <summary>
        /// Zwraca płeć w zapisie K,M
        /// </summary>
        /// <returns></returns>
        public string GetSexShort()
        {
            // Runs the full validation, which may overwrite Message; an invalid number gives null.
            if (!SprawdzPesel())
            {
                return null;
            }

            // An even tenth digit gives "K" and an odd one gives "M".
            return (pesel[9] % 2 == 0) ? "K" : "M";
            
        }

        /// <summary>
        /// Zwraca płeć w pełnym zapisie
        /// </summary>
        /// <returns></returns>
        public string GetSex()
        {
            var result = GetSexShort();
            if (string.IsNullOrEmpty(result)) return null;
            return result == "K" ? "Kobieta"  : "Mężczyzna";
        }

        private bool CheckSum()
        {
            // The weights 1, 3, 7, 9 repeat over the first ten digits, and the check digit is (10
            // − sum % 10) % 10. A sum of 101 gives 9, and a sum of 100 gives 0 rather than 10.
            int sum = pesel[0] +
                (3 * pesel[1]) +
                (7 * pesel[2]) +
                (9 * pesel[3]) +
                pesel[4] +
                (3 * pesel[5]) +
                (7 * pesel[6]) +
                (9 * pesel[7]) +
                pesel[8] +
                (3 * pesel[9]);

            sum = sum % 10;
            sum = 10 - sum;
            sum = sum % 10;
            return sum == pesel[10] ? true : false;
        }

        private bool CheckMonth()
        {
            int month = GetBirthMonth();
            return month > 0 && month < 13;
        }

        private bool CheckDay()
        {
            int year = GetBirthYear();
            int month = GetBirthMonth();
            int day = GetBirthDay();

            // First the 31-day months, then the 30-day months. Any other month (February, once
            // CheckMonth has passed) allows days 1–29 in a leap year and 1–28 otherwise.
            if ((day > 0 && day < 32) && (month == 1 || month == 3 || month == 5 || month == 7 || month == 8 || month == 10 || month == 12)) return true;
            if ((day > 0 && day < 31) && (month == 4 || month == 6 || month == 9 || month == 11)) return true;
            if ((day > 0 && day < 30) && LeapYear(year) || (day > 0 && day < 29) && !LeapYear(year)) return true;

            return false;
        }

        public DateTime GetBirthDate()
        {
            // Checks only the month and day, not the checksum; failure returns DateTime.MinValue
            // instead of throwing.
            if (CheckDay() && CheckMonth())
            {
                return new DateTime(GetBirthYear(), GetBirthMonth(), GetBirthDay());
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        private bool LeapYear(int year)
        {
            // Gregorian rule: 2000 and 2024 are leap years, 2100 is not.
            if ((year % 4 == 0) && ((year % 100 != 0) || (year % 400 == 0)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
