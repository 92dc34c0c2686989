/*
 * Holds a lazily computed, cached upper limit for rozhodna doba: the number of months from a fixed
 * start date to today, taken from HelperDateTime.GetMonthsBetween.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JaldaLia.Common.Bonuses
{
	public static class HelperRozhodnaDoba
	{
		private static int? _maximumRdm;
		private static int _lastMaximumRdmDay;

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public static int MaximumRDM()
		{
			if (_maximumRdm.HasValue == false)
			{
				// prirazeni hodnoty
				InitializeMaximumRDM();
				return _maximumRdm.Value;
			}

			// The limit is recomputed when today's day of month differs from the day stored at the
			// last computation, so it follows the calendar without being recalculated on every
			// call.
			if (_lastMaximumRdmDay != DateTime.Today.Day)
			{
				// prirazeni hodnoty
				InitializeMaximumRDM();
				return _maximumRdm.Value;
			}

			return _maximumRdm.Value;
		}

		private static void InitializeMaximumRDM()
		{
			var fromDate = new DateTime(2000, 1, 1);
			DateTime nowDate = DateTime.Today;

			_maximumRdm = HelperDateTime.GetMonthsBetween(fromDate, nowDate);
			_lastMaximumRdmDay = nowDate.Day;
		}
	}
}
