using JaldaLia.Common;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Preconditions of the supplementary covers. ČP insures natural events, theft and collision
    /// with animals only up to its maximum vehicle age in years (Constants.CP*MaxStari); without
    /// parameters nothing is known against the cover.
    /// </summary>
    public static class HelperDOPPrecondition
    {
        public static bool CanCalculateZivelniUdalost(EnumPojistovna pojistovna, ObjectDictionary input)
        {
            return IsWithinMaxStari(pojistovna, input, Constants.CPZivelniUdalostMaxStari);
        }

        public static bool CanCalculateOdcizeni(EnumPojistovna pojistovna, ObjectDictionary input)
        {
            return IsWithinMaxStari(pojistovna, input, Constants.CPOdcizeniMaxStari);
        }

        public static bool CanCalculateStretSeZveri(EnumPojistovna pojistovna, ObjectDictionary input)
        {
            return IsWithinMaxStari(pojistovna, input, Constants.CPStretSeZveriMaxStari);
        }

        private static bool IsWithinMaxStari(EnumPojistovna pojistovna, ObjectDictionary input, int maxStari)
        {
            return pojistovna != EnumPojistovna.CP || input == null || input.ParamStariVozidla <= maxStari;
        }
    }
}
