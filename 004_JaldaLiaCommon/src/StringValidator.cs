/*
 * Checks text typed into form fields. Numbers are parsed under the current culture, identifiers
 * are matched by regular expressions, and IČO is also checked by its weighted check digit.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace JaldaLia.Common
{
    public static class StringValidator
    {
        public static bool IsDouble(string value)
        {
            double result;
            return IsDouble(value, out result);
        }

        public static bool IsDouble(string value, out double result)
        {
            // Float allows a sign, an exponent and surrounding whitespace but no thousands
            // separators; the decimal separator is the machine's, so "1,5" parses under Czech
            // settings but not under English ones.
            return double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out result);
        }

        public static bool IsInteger(string value)
        {
            int result;
            return IsInteger(value, out result);
        }

        public static bool IsInteger(string value, out int result)
        {
            // Allows surrounding whitespace and a leading sign; "+0" counts as non-negative but
            // not positive.
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out result);
        }

        public static bool IsNonNegativeInteger(string value)
        {
            int result;
            return IsInteger(value, out result) && result >= 0;
        }

        public static bool IsPositiveInteger(string value)
        {
            int result;
            return IsPositiveInteger(value, out result);
        }

        public static bool IsPositiveInteger(string value, out int result)
        {
            return IsInteger(value, out result) && result > 0;
        }

        public static bool IsPositiveNumber(string value)
        {
            double result;
            return IsDouble(value, out result) && result > 0;
        }

        public static bool IsValidEmail(string value)
        {
            // Requires only one @ with a dot inside the part after it; nothing else about the
            // address is checked.
            return value != null && Regex.IsMatch(value.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Czech IČO: eight digits whose last is the check digit of the weighted sum of the first seven.
        /// </summary>
        public static bool IsValidIC(string value)
        {
            if (value == null || !Regex.IsMatch(value.Trim(), @"^\d{8}$"))
                return false;
            string ic = value.Trim();
            int sum = 0;
            for (int i = 0; i < 7; i++)
                sum += (ic[i] - '0') * (8 - i);
            int mod = sum % 11;
            // For 1234567 the sum is 8+14+18+20+20+18+14 = 112, and 112 % 11 = 2 gives check digit
            // 9, so 12345679 passes; remainders 0 and 1 map to 1 and 0.
            int check = mod == 0 ? 1 : mod == 1 ? 0 : 11 - mod;
            return ic[7] - '0' == check;
        }

        /// <summary>
        /// Registration plate: five to eight letters and digits with at least one digit; spaces and hyphens are ignored.
        /// </summary>
        public static bool IsValidSPZ(string value)
        {
            if (value == null)
                return false;
            string spz = value.Replace(" ", "").Replace("-", "").ToUpperInvariant();
            // Letters with diacritics fail the pattern, and a plate of letters only, such as
            // ABCDE, fails the digit test.
            return Regex.IsMatch(spz, "^[A-Z0-9]{5,8}$") && spz.Any(char.IsDigit);
        }

        public static bool IsValidSPZNew(string value)
        {
            return IsValidSPZ(value);
        }

        public static bool IsValidSerieTP(string value)
        {
            return value != null && Regex.IsMatch(value.Trim(), "^[A-Za-z]+$");
        }

        public static bool IsValidCisloTP(string value)
        {
            return value != null && Regex.IsMatch(value.Trim(), @"^\d+$");
        }

        /// <summary>
        /// 17 letters and digits without I, O and Q.
        /// </summary>
        public static bool IsValidVIN(string value)
        {
            // Only the character set and the length are checked, not the VIN check digit.
            return value != null && Regex.IsMatch(value.Trim().ToUpperInvariant(), "^[A-HJ-NPR-Z0-9]{17}$");
        }
    }
}
