/*
 * Input model whose instances count as the same when Poj and PC agree. Hashing follows the same
 * rule, so hashed collections can find equal values.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs
{
    /// <summary>
    /// Equal when Poj and PC match.
    /// </summary>
    public class PojisteniDOPOdcizeni : IEquatable<PojisteniDOPOdcizeni>
    {
        public string Poj { get; set; }
        public decimal PC { get; set; }

        public bool Equals(PojisteniDOPOdcizeni other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // Poj is compared ordinally and case-sensitively, so instances whose Poj differs only
            // in letter case are unequal.
            return string.Equals(Poj, other.Poj) && PC == other.PC;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            if (obj.GetType() != GetType()) { return false; }
            return Equals((PojisteniDOPOdcizeni)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Equal decimals such as 2.0 and 2.00 give the same hash, which keeps this
                // consistent with the == test in Equals.
                return ((Poj != null ? Poj.GetHashCode() : 0) * 397) ^ PC.GetHashCode();
            }
        }
    }
}
