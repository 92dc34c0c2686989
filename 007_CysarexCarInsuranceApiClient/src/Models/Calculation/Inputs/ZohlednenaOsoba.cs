/*
 * Defines a person record taken into account in a calculation, identified by four strings, with
 * value equality. Equality and hashing cover exactly the same four fields, so equal instances
 * always produce equal hashes.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    public class ZohlednenaOsoba : IEquatable<ZohlednenaOsoba>
    {
        public string Typ { get; set; }
        public string Identifikace { get; set; }
        public string Jmeno { get; set; }
        public string Prijmeni { get; set; }

        public bool Equals(ZohlednenaOsoba other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // Each string compares ordinally with static string.Equals, so case differences make
            // records unequal, and a null field matches only another null.
            return string.Equals(Typ, other.Typ) && string.Equals(Identifikace, other.Identifikace) && string.Equals(Jmeno, other.Jmeno) && string.Equals(Prijmeni, other.Prijmeni);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            // Requiring the exact runtime type keeps the comparison symmetric: a subclass instance
            // never equals a base instance, even with identical fields.
            if (obj.GetType() != GetType()) { return false; }
            return Equals((ZohlednenaOsoba)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Nulls contribute 0, and unchecked lets the multiply by 397 wrap instead of
                // throwing. Each earlier field is shifted by another factor of 397, so the same
                // strings in different fields give different hashes.
                int hashCode = Typ != null ? Typ.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (Identifikace != null ? Identifikace.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Jmeno != null ? Jmeno.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Prijmeni != null ? Prijmeni.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
