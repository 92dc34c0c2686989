using System;
using System.Globalization;

namespace JaldaLia.Common
{
    /// <summary>
    /// Conversions that never throw: the default value stands for anything that can't be converted.
    /// </summary>
    public static class SafeConverter
    {
        public static int ToInt32(object value, int defaultValue)
        {
            try
            {
                return value == null ? defaultValue : Convert.ToInt32(value, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static double ToDouble(string value, double defaultValue)
        {
            double result;
            return double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : defaultValue;
        }

        /// <summary>
        /// Rounds half away from zero, as amounts in crowns are rounded.
        /// </summary>
        public static int DoubleToInt(double value)
        {
            return ToInt32(Math.Round(value, MidpointRounding.AwayFromZero), 0);
        }
    }
}
