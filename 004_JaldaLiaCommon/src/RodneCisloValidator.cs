/*
 * Checks Czech birth numbers and reads the birth date and age from them. Slashes are stripped, the
 * first six digits are decoded into a date, and ten-digit numbers are tested for divisibility by
 * 11.
 */
using System;
using System.Text.RegularExpressions;

namespace JaldaLia.Common
{
    /// <summary>
    /// Czech birth number (rodné číslo) YYMMDD/XXX(X): women have 50 added to the month, and 20 more when a day's numbers ran out.
    /// </summary>
    public static class RodneCisloValidator
    {
        public static bool Validace(string rc)
        {
            // Listed test numbers pass before any format check.
            if (IsTestRodneCislo(rc))
                return true;
            string cislo = GetRodneCisloBezLomitka(rc);
            if (cislo == null || !Regex.IsMatch(cislo, @"^\d{9,10}$"))
                return false;
            DateTime datum;
            if (!TryDatumNarozeni(cislo, out datum))
                return false;
            // Nine-digit numbers pass only for years before 1954 as read by TryDatumNarozeni.
            if (cislo.Length == 9)
                return datum.Year < 1954;
            long number = long.Parse(cislo);
            long mod = long.Parse(cislo.Substring(0, 9)) % 11;
            // Ten digits must divide by 11, or the first nine leave 10 and the last is 0. In that
            // case the whole number is the first nine times 10, which leaves 100 % 11 = 1, so it
            // needs the special case.
            return number % 11 == 0 || (mod == 10 && cislo[9] == '0');
        }

        public static DateTime DatumNarozeni(string rc)
        {
            DateTime datum;
            // An unreadable number leaves DateTime.MinValue; non-digits in the first six
            // characters make int.Parse throw.
            TryDatumNarozeni(GetRodneCisloBezLomitka(rc), out datum);
            return datum;
        }

        public static int Vek(string rc)
        {
            return HelperDateTime.Age(DatumNarozeni(rc));
        }

        public static bool IsTestRodneCislo(string rc)
        {
            return rc == Constants.ParamRodneCisloTest || rc == Constants.ParamRodneCisloBezLomitkaTest;
        }

        public static string GetRodneCisloBezLomitka(string rc)
        {
            return rc == null ? null : rc.Replace("/", "").Trim();
        }

        /// <summary>
        /// Ten digits with a year before 54 belong to this century, unless that lies in the future.
        /// </summary>
        private static bool TryDatumNarozeni(string cislo, out DateTime datum)
        {
            datum = DateTime.MinValue;
            if (cislo == null || cislo.Length < 6)
                return false;
            int rok = 1900 + int.Parse(cislo.Substring(0, 2));
            // Month 71 gives 21 after % 50 and then 1 once the 20 is removed; 52 gives 2.
            int mesic = int.Parse(cislo.Substring(2, 2)) % 50;
            int den = int.Parse(cislo.Substring(4, 2));
            if (mesic > 20)
                mesic -= 20;
            if (cislo.Length == 10 && rok < 1954 && rok + 100 <= DateTime.Today.Year)
                rok += 100;
            if (mesic < 1 || mesic > 12 || den < 1 || den > DateTime.DaysInMonth(rok, mesic))
                return false;
            datum = new DateTime(rok, mesic, den);
            return true;
        }
    }
}
