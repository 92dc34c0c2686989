/*
 * Carries the scalar settings for the HAV request plus a string-keyed dictionary of RozhodnaDoba
 * entries, and compares two instances field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class PojisteniHAV : IEquatable<PojisteniHAV>
    {
        public string TypPC { get; set; }
        public decimal PC { get; set; }
        public bool PCDph { get; set; }
        public int Spolu { get; set; }
        public string Sazby { get; set; }
        public string Zab { get; set; }
        public IDictionary<string, RozhodnaDoba> RozhDoby { get; set; }

		#region IEquatable implementation

		public bool Equals(PojisteniHAV other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Settling the one-sided null case here lets the final SequenceEqual run only when
			// both dictionaries exist.
			if (RozhDoby == null && other.RozhDoby != null || RozhDoby != null && other.RozhDoby == null)
			{
				return false;
			}

			// Decimal == compares numeric value, so PC 1.0 equals 1.00; RozhDoby values are
			// matched in order through RozhodnaDoba.Equals, keys ignored.
			return string.Equals(TypPC, other.TypPC) && PC == other.PC && PCDph.Equals(other.PCDph) && Spolu == other.Spolu && string.Equals(Sazby, other.Sazby) && string.Equals(Zab, other.Zab) && (RozhDoby == null && other.RozhDoby == null || RozhDoby.Values.SequenceEqual(other.RozhDoby.Values));
		}

		#endregion
	}
}
