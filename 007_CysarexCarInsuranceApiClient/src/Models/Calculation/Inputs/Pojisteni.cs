/*
 * Insurance parameters that group Flags with per-kind detail objects, with value equality over all
 * five properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
	public class Pojisteni : IEquatable<Pojisteni>
	{
		public Flags Flags { get; set; }

		public PojisteniPOV POV { get; set; }

		public PojisteniHAV HAV { get; set; }

		public IDictionary<string, PojisteniCS> CS { get; set; }

		public PojisteniDOP DOP { get; set; }

		public bool Equals(Pojisteni other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Exactly one null CS makes the instances unequal; when both are null, the dictionary
			// comparison below is skipped.
			if ((CS == null && other.CS != null) || (CS != null && other.CS == null))
			{
				return false;
			}

			// Flags, POV, HAV and DOP must be non-null on this instance. CS compares only
			// dictionary values in enumeration order, never keys, so {a: X} equals {b: X}.
			return Flags.Equals(other.Flags) && POV.Equals(other.POV) && HAV.Equals(other.HAV) && DOP.Equals(other.DOP) && ((CS == null && other.CS == null) || CS.Values.SequenceEqual(other.CS.Values));
		}
	}
}
