/*
 * Builds a CultureInfo from a culture name and returns a clone of it; GetCzechCulture uses
 * Constants.CultureNameCzech.
 */
using System.Globalization;

namespace JaldaLia.Common
{
	public static class HelperCulture
	{
		public static CultureInfo GetSpecificCulture(string culture)
		{
			var info = new CultureInfo(culture);
			return (CultureInfo)info.Clone();
		}

		public static CultureInfo GetCzechCulture()
		{
			return GetSpecificCulture(Constants.CultureNameCzech);
		}
	}
}
