/*
 * Input model with value equality over Poj and Lim. The object overload screens out null, the same
 * reference and other types, then defers to the typed Equals.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    /// <summary>
    /// Equal when Poj and Lim match.
    /// </summary>
    public class PojisteniDOPNahradniVozidlo : IEquatable<PojisteniDOPNahradniVozidlo>
    {
        public string Poj { get; set; }
        public decimal Lim { get; set; }

        public bool Equals(PojisteniDOPNahradniVozidlo other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return string.Equals(Poj, other.Poj) && Lim == other.Lim;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            if (obj.GetType() != GetType()) { return false; }
            return Equals((PojisteniDOPNahradniVozidlo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Inside unchecked, the multiplication by 397 wraps on overflow instead of
                // throwing. A null Poj contributes 0, which leaves only the hash of Lim.
                return ((Poj != null ? Poj.GetHashCode() : 0) * 397) ^ Lim.GetHashCode();
            }
        }
    }
}
