/*
 * Input model compared by value over two strings. Both Equals overloads lead to the same field
 * check, and the hash is built from the same fields.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    /// <summary>
    /// Equal when Poj and Typ match.
    /// </summary>
    public class PojisteniDOPAsistencni : IEquatable<PojisteniDOPAsistencni>
    {
        public string Poj { get; set; }
        public string Typ { get; set; }

        public bool Equals(PojisteniDOPAsistencni other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            return string.Equals(Poj, other.Poj) && string.Equals(Typ, other.Typ);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            // Because the runtime type must match exactly, a derived-class instance never equals a
            // base instance, even when all fields match.
            if (obj.GetType() != GetType()) { return false; }
            return Equals((PojisteniDOPAsistencni)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null field hashes as 0, so two instances with all fields null share hash 0 and
                // also compare equal.
                return ((Poj != null ? Poj.GetHashCode() : 0) * 397) ^ (Typ != null ? Typ.GetHashCode() : 0);
            }
        }
    }
}
