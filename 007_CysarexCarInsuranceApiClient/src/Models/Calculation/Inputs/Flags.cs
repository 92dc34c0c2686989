/*
 * Set of twelve boolean flags with value equality.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
	public class Flags : IEquatable<Flags>
	{
		public bool POV { get; set; }
		public bool HAV { get; set; }
		public bool CS { get; set; }
		public bool DOP { get; set; }
		public bool Uraz { get; set; }
		public bool Asist { get; set; }
		public bool Zav { get; set; }
		public bool NV { get; set; }
		public bool ZivU { get; set; }
		public bool StretZv { get; set; }
		public bool Odciz { get; set; }
		public bool Hlodavci { get; set; }

		public bool Equals(Flags other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// All twelve flags must match, and each term is a plain bool comparison. Example: two
			// instances that differ only in Hlodavci are unequal.
			if (POV.Equals(other.POV) && HAV.Equals(other.HAV) && CS.Equals(other.CS) && DOP.Equals(other.DOP) && Uraz.Equals(other.Uraz) && Asist.Equals(other.Asist) && Zav.Equals(other.Zav) && NV.Equals(other.NV) && ZivU.Equals(other.ZivU) &&
			    StretZv.Equals(other.StretZv) && Hlodavci.Equals(other.Hlodavci) && Odciz.Equals(other.Odciz))
			{
				return true;
			}

			return false;
		}
	}
}
