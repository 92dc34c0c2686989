/*
 * Describes one decision period record and gives it value equality. It provides a typed Equals
 * plus the object overrides, so that SequenceEqual in the request classes and hash-based
 * collections use the same rules.
 */
using System;
using Newtonsoft.Json;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class RozhodnaDoba : IEquatable<RozhodnaDoba>
    {
        public bool Manualne { get; set; }
        public string Poj { get; set; }
        public int RozhDoba { get; set; }
        public int MesicuPojisteni { get; set; }
        public int PocetSkod { get; set; }
        public int PocetSkodPosledni3Roky { get; set; }
        public DateTime? DatumPosledniSkody { get; set; }
        public string RawOutput { get; set; }

		#region IEquatable implementation

		public bool Equals(RozhodnaDoba other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// RawOutput is left out, so two periods that differ only in that field count as equal.
			return string.Equals(Poj, other.Poj) && RozhDoba == other.RozhDoba && Manualne == other.Manualne && MesicuPojisteni == other.MesicuPojisteni && PocetSkod == other.PocetSkod && PocetSkodPosledni3Roky == other.PocetSkodPosledni3Roky && DatumPosledniSkody == other.DatumPosledniSkody;
		}

		#endregion
		
		#region Object overrides

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// An exact type match is required, so an instance of a derived type never equals a
			// base instance through this overload.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((RozhodnaDoba) obj);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				// Only Poj and RozhDoba are hashed, and both are compared in Equals, so equal
				// instances get equal hashes. For example, Poj null and RozhDoba 5 gives 0 * 397 ^
				// 5 = 5.
				return ((Poj != null ? Poj.GetHashCode() : 0) * 397) ^ RozhDoba;
			}
		}

		#endregion
    }
}
