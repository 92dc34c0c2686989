/*
 * Holds a value together with insurance-claim details, an error message and a manual flag, and
 * lets instances be compared and hashed. The three shorter constructors chain into the
 * eight-argument one, which fills any missing details with zero or null. Equality uses only Value
 * and Manualne, so instances that differ only in claims, dates or raw output count as equal.
 */
using System;

namespace JaldaLia.Common.Bonuses
{
  public class RozhodnaDoba : IEquatable<RozhodnaDoba>
  {

    public bool Manualne { get; set; }
    public int MesicuPojisteni { get; set; }
    public int PocetSkod { get; set; }
    public int PocetSkodPosledni3Roky { get; set; }
    public string RawOutput { get; set; }
    public DateTime? DatumPosledniSkody { get; set; }
    public int Value { get; set; }
    public string ErrorMessage { get; set; }
    public bool HadError { get; set; }

    /// <summary>
    /// GetDefault returns this one shared instance, and its properties are settable, so a change
    /// made through one caller is seen by every later caller.
    /// </summary>
    private static readonly RozhodnaDoba Default = new RozhodnaDoba(0, null, false, 0, 0, 0, null, null);

    public RozhodnaDoba(int value)
      : this(value, null, false)
    {
    }

    public RozhodnaDoba(int value, string errorMessage, bool manualne)
      : this(value, errorMessage, manualne, 0, 0, 0, null, null)
    {
    }

    public RozhodnaDoba(int value, int monthsInsured, int insuranceClaimsNo, int totalClaimsLastThreeYears, DateTime? lastInsuranceClaimDate, string rawOutput)
      : this(value, null, false, monthsInsured, insuranceClaimsNo, totalClaimsLastThreeYears, lastInsuranceClaimDate, rawOutput)
    {
    }

    /// <summary>
    /// No constructor assigns HadError, so it stays false even when errorMessage is given.
    /// </summary>
    public RozhodnaDoba(int value, string errorMessage, bool manualne, int mesicuPojisteni, int pocetSkod, int pocetSkodPosledni3Roky, DateTime? datumPosledniSkody, string rawOutput)
    {
      Value = value;
      ErrorMessage = errorMessage;
      Manualne = manualne;
      MesicuPojisteni = mesicuPojisteni;
      PocetSkod = pocetSkod;
      PocetSkodPosledni3Roky = pocetSkodPosledni3Roky;
      RawOutput = rawOutput;
      DatumPosledniSkody = datumPosledniSkody;
    }

    internal static RozhodnaDoba GetDefault()
    {
      return Default;
    }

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
      // With Value 5 on both sides, a manual and a non-manual instance are unequal.
      return Value == other.Value && Manualne == other.Manualne;
    }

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
      // The exact type check means an instance of a derived class never equals a base-class
      // instance.
      if (obj.GetType() != this.GetType())
      {
        return false;
      }
      return Equals((RozhodnaDoba)obj);
    }

    public override int GetHashCode()
    {
      // Hashing uses Value alone, which stays consistent with Equals because equal instances share
      // Value.
      return Value;
    }

    public static bool operator ==(RozhodnaDoba left, RozhodnaDoba right)
    {
      // object.Equals treats two nulls as equal and null against an instance as unequal before
      // calling Equals.
      return object.Equals(left, right);
    }

    public static bool operator !=(RozhodnaDoba left, RozhodnaDoba right)
    {
      return !object.Equals(left, right);
    }

    public override string ToString()
    {
      return Value.ToString();
    }
  }
}
