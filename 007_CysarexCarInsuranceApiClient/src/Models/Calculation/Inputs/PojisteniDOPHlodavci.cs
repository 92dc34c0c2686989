/*
 * Defines an input pair of a Poj string and a decimal Lim with value equality, so equal pairs
 * match in sets and dictionaries.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class PojisteniDOPHlodavci : IEquatable<PojisteniDOPHlodavci>
    {
        public string Poj { get; set; }
        public decimal Lim { get; set; }

        public bool Equals(PojisteniDOPHlodavci other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // Lim uses decimal ==, which compares numeric value, so 100m equals 100.00m despite
            // the different scale.
            return string.Equals(Poj, other.Poj) && Lim == other.Lim;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            if (obj.GetType() != GetType()) { return false; }
            return Equals((PojisteniDOPHlodavci)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Worked example: with Poj null this is 0*397 ^ Lim.GetHashCode(), which is just
                // the Lim hash. Since equal decimals must hash alike, 100m and 100.00m land on the
                // same value.
                return ((Poj != null ? Poj.GetHashCode() : 0) * 397) ^ Lim.GetHashCode();
            }
        }
    }
}
