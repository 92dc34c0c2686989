/*
 * Carries the vehicle and option settings for the POV request plus a string-keyed dictionary of
 * RozhodnaDoba entries, with field-by-field value equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class PojisteniPOV : IEquatable<PojisteniPOV>
    {
        public string VozKat { get; set; }
        public int Ccm { get; set; }
        public int Kw { get; set; }
        public char? TypPC { get; set; }
        public bool POVVyvoz { get; set; }
        public bool POVManip { get; set; }
        public IDictionary<string, RozhodnaDoba> RozhDoby { get; set; }

		#region IEquatable implementation

		public bool Equals(PojisteniPOV other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// After this check both RozhDoby dictionaries are null or both set, so the
			// SequenceEqual below cannot hit a null.
			if (RozhDoby == null && other.RozhDoby != null || RozhDoby != null && other.RozhDoby == null)
			{
				return false;
			}

			// TypPC is a nullable char, so two nulls compare equal and null against any value
			// compares unequal.
			return string.Equals(VozKat, other.VozKat) && Ccm == other.Ccm && Kw == other.Kw && TypPC == other.TypPC && POVVyvoz.Equals(other.POVVyvoz) &&
                POVManip.Equals(other.POVManip) && (RozhDoby == null && other.RozhDoby == null || RozhDoby.Values.SequenceEqual(other.RozhDoby.Values));
		}

		#endregion
	}
}
