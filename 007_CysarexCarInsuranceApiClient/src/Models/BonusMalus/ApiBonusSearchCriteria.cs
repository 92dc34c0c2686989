/*
 * Defines bonus search criteria and the partner record nested in them, both with value equality so
 * that equal instances can act as dictionary or cache keys. Each type compares its fields one by
 * one, using ordinal string equality. Each type folds its field hashes with the
 * multiply-by-397-then-xor pattern, so equal instances always hash alike. Equality of the criteria
 * delegates to the partner's own Equals through object.Equals, which treats two null partners as a
 * match.
 */
using System.Collections.Generic;
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.BonusMalus
{
    public class ApiBonusSearchCriteria : IEquatable<ApiBonusSearchCriteria>
    {
        public string PojistnikIcRc { get; set; }
        public bool PojistnikPravnickaOsoba { get; set; }
        public string PojistnikIdentifikace { get; set; }
        public string PojistnikJmeno { get; set; }
        public string VozidloDruh { get; set; }
        public string VozidloKategorie { get; set; }
        public int? VozidloCcm { get; set; }
        public int? VozidloHmotnost { get; set; }
        public DateTime PocatekPojisteni { get; set; }

        public ApiBonusPartner BonusPartner { get; set; }
        /// <summary>
        /// Pojistovny takes no part in Equals or GetHashCode, so two criteria that differ only in
        /// this list compare equal and share a hash.
        /// </summary>
        public IEnumerable<string> Pojistovny { get; set; }

        public bool Equals(ApiBonusSearchCriteria other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // VozidloCcm and VozidloHmotnost are nullable, so == is true when both are null and
            // false when only one is. DateTime.Equals compares ticks only, so two start dates that
            // differ just in Kind are equal.
            return string.Equals(PojistnikIcRc, other.PojistnikIcRc) 
                && PojistnikPravnickaOsoba == other.PojistnikPravnickaOsoba 
                && string.Equals(PojistnikIdentifikace, other.PojistnikIdentifikace) 
                && string.Equals(PojistnikJmeno, other.PojistnikJmeno) 
                && string.Equals(VozidloDruh, other.VozidloDruh) 
                && string.Equals(VozidloKategorie, other.VozidloKategorie) 
                && VozidloCcm == other.VozidloCcm 
                && VozidloHmotnost == other.VozidloHmotnost 
                && PocatekPojisteni.Equals(other.PocatekPojisteni) 
                && Equals(BonusPartner, other.BonusPartner);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            // The exact type check makes an instance of a derived type unequal to a base instance
            // with the same fields, which keeps Equals symmetric.
            if (obj.GetType() != GetType()) { return false; }
            return Equals((ApiBonusSearchCriteria) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap on overflow instead of throwing in a checked
            // build. Worked example: with PojistnikIcRc null the hash starts at 0, and a true
            // PojistnikPravnickaOsoba then gives 0*397 ^ 1 = 1. The next step is 1*397 ^ (the
            // identification hash).
            unchecked
            {
                int hashCode = (PojistnikIcRc != null ? PojistnikIcRc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ PojistnikPravnickaOsoba.GetHashCode();
                hashCode = (hashCode * 397) ^ (PojistnikIdentifikace != null ? PojistnikIdentifikace.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PojistnikJmeno != null ? PojistnikJmeno.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (VozidloDruh != null ? VozidloDruh.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (VozidloKategorie != null ? VozidloKategorie.GetHashCode() : 0);
                // A null nullable int hashes to 0, the same as the value 0, so such a pair
                // collides in the hash while Equals still tells them apart.
                hashCode = (hashCode * 397) ^ VozidloCcm.GetHashCode();
                hashCode = (hashCode * 397) ^ VozidloHmotnost.GetHashCode();
                hashCode = (hashCode * 397) ^ PocatekPojisteni.GetHashCode();
                hashCode = (hashCode * 397) ^ (BonusPartner != null ? BonusPartner.GetHashCode() : 0);
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Holds the partner considered in a bonus search, with the same value-equality scheme as the
    /// criteria.
    /// </summary>
    public class ApiBonusPartner : IEquatable<ApiBonusPartner>
    {
        public string Typ { get; set; }
        public string Identifikace { get; set; }
        public string Jmeno { get; set; }
        public string Prijmeni { get; set; }

        public bool Equals(ApiBonusPartner other)
        {
            if (ReferenceEquals(null, other)) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // All four strings compare ordinally and case-sensitively, and two nulls count as
            // equal.
            return string.Equals(Typ, other.Typ) && string.Equals(Identifikace, other.Identifikace) && string.Equals(Jmeno, other.Jmeno) && string.Equals(Prijmeni, other.Prijmeni);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            if (obj.GetType() != GetType()) { return false; }
            return Equals((ApiBonusPartner)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null field contributes 0. An all-null partner therefore hashes to 0, the same
                // value the criteria hash uses for a missing partner.
                int hashCode = Typ != null ? Typ.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (Identifikace != null ? Identifikace.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Jmeno != null ? Jmeno.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Prijmeni != null ? Prijmeni.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
