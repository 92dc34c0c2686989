/*
 * Translates contract and form values into the codes and identifiers used for the remote
 * calculation and for green card data. One group of methods works from a party-type string
 * ("RodneCislo", "Cizinec", "IC" or "CizinecIC"). GetPojistnikIcRc derives that string from a
 * contract entity, and the Map...Id methods and MapPojistnikPravnickaOsoba use it to pick which
 * identifier or flag to return. The other methods turn display texts, read from an
 * ObjectDictionary or passed in directly, into codes by exact or case-insensitive comparison.
 * Depending on the method, unmatched input falls back either to a default code or to null.
 */
using System;
using System.Collections.Generic;
using JaldaLia.Common;
using JaldaLia.Entities;

namespace JaldaLia.CarInsuranceApi.Lists
{
    public static class CarListMapper
    {
        /// <summary>
        /// Display texts for the HAV rate groups and the insured-amount choices. MapSazbyHAV and
        /// MapPojistnaCastkaHav compare form values against them, so they must match the form's
        /// texts character for character (the amount texts ignoring case).
        /// </summary>
        private const string TextTuzemskeVyroby = "Tuzemské výroby";
        private const string TextZahranicniVyroby = "Zahraniční výroby";
        private const string TextTrikolkySkutry = "Tříkolky, čtyřkolky a sněžné skútry";
        private const string TextTraktoryTuzemske = "Traktory tuzemské výroby";
        private const string TextTraktoryPrivesyTuzemske = "Traktor. přívěsy tuz. výroby";
        private const string TextTraktoryZahranicni = "Traktory zahraniční výroby";
        private const string TextTraktoryPrivesyZahranicni = "Traktor. přívěsy zahr. výroby";
        private const string TextCastkaNova = "Nová";
        private const string TextCastkaObvykla = "Časová / obvyklá";

        /// <summary>
        /// Only the Minimalni and Maximalni limits have a code. Every other enum value yields null.
        /// </summary>
        public static char? MapPojistneCastkyPOV(EnumPojistnyLimitPOV limitPov)
        {
            switch (limitPov)
            {
                case EnumPojistnyLimitPOV.Minimalni:
                    return 'N';
                case EnumPojistnyLimitPOV.Maximalni:
                    return 'V';
            }

            return null;
        }

        /// <summary>
        /// Only IC and CizinecIC read the legal-person flag from the dictionary. RodneCislo,
        /// Cizinec, an empty type and any unknown type all give false.
        /// </summary>
        public static bool MapPojistnikPravnickaOsoba(string pojistnikIcRc, ObjectDictionary paramDict)
        {
            if (string.IsNullOrEmpty(pojistnikIcRc))
            {
                return false;
            }

            switch (pojistnikIcRc)
            {
                case "RodneCislo":
                case "Cizinec":
                    return false;
                case "IC":
                case "CizinecIC":
                    return paramDict.AsBoolean(Constants.ParamPojistnikPravnickaOsoba);
            }

            return false;
        }

        /// <summary>
        /// Checks run in a fixed order: a foreigner's birth date wins over a birth number, and a
        /// birth number wins over the VYVOZNI_RZ flag. With none of them set the result is IC. Null
        /// is returned only for a null entity.
        /// </summary>
        public static string GetPojistnikIcRc(EntitySMLOUVY entity)
        {
            if (entity == null)
            {
                return null;
            }

            if (entity.POJISTNIK_DATUM_NAROZENI_CIZINEC != null)
            {
                return "Cizinec";
            }

            if (!string.IsNullOrEmpty(entity.POJISTNIK_RODNE_CISLO))
            {
                return "RodneCislo";
            }

            if (entity.VYVOZNI_RZ == true)
            {
                return "CizinecIC";
            }

            return "IC";
        }

        /// <summary>
        /// The entity is not null-checked, so it must be non-null whenever the type string is
        /// non-empty. For RodneCislo the slashes are removed, so "12/34" becomes "1234". For
        /// Cizinec a missing birth date gives an empty string, while the dictionary overload and
        /// MapVlastnikId give null.
        /// </summary>
        public static string MapPojistnikId(string pojistnikIcRc, EntitySMLOUVY entity)
        {
            if (string.IsNullOrEmpty(pojistnikIcRc))
            {
                return null;
            }

            switch (pojistnikIcRc)
            {
                case "RodneCislo":
                    return entity.POJISTNIK_RODNE_CISLO != null ? entity.POJISTNIK_RODNE_CISLO.Replace("/", string.Empty) : null;
                case "IC":
                case "CizinecIC":
                    return entity.POJISTNIK_IC;
                case "Cizinec":
                    // Datum narození předáváme, nepředáváme číslo dokladu
                    return entity.POJISTNIK_DATUM_NAROZENI_CIZINEC.HasValue ? entity.POJISTNIK_DATUM_NAROZENI_CIZINEC.Value.ToString(Constants.DateFormatSimple) : string.Empty;
            }

            return null;
        }

        /// <summary>
        /// Uses the same selection as the entity overload but reads values from the parameter
        /// dictionary. For Cizinec, a missing birth date yields null through the null-conditional,
        /// and only the date part is formatted with Constants.DateFormatSimple.
        /// </summary>
        public static string MapPojistnikId(string pojistnikIcRc, ObjectDictionary paramDict)
        {
            if (string.IsNullOrEmpty(pojistnikIcRc))
            {
                return null;
            }

            switch (pojistnikIcRc)
            {
                case "RodneCislo":
                    return paramDict.ParamRodneCislo != null ? paramDict.ParamRodneCislo.Replace("/", string.Empty) : null;
                case "IC":
                case "CizinecIC":
                    return paramDict.AsString(Constants.ParamIC);
                case "Cizinec":
                    // Datum narození předáváme, nepředáváme číslo dokladu
                    return paramDict.ParamCizinecDatumNarozeni?.Date.ToString(Constants.DateFormatSimple);
            }

            return null;
        }

        /// <summary>
        /// For RodneCislo, a null birth number becomes an empty string rather than null because of
        /// the ?? before Replace.
        /// </summary>
        public static string MapVlastnikId(string vlastnikIcRc, EntitySMLOUVY entity)
        {
            if (string.IsNullOrEmpty(vlastnikIcRc))
            {
                return null;
            }

            switch (vlastnikIcRc)
            {
                case "RodneCislo":
                    return (entity.VLASTNIK_RODNE_CISLO ?? string.Empty).Replace("/", string.Empty);
                case "IC":
                case "CizinecIC":
                    return entity.VLASTNIK_IC;
                case "Cizinec":
                    // Datum narození předáváme, nepředáváme číslo dokladu
                    return entity.VLASTNIK_DATUM_NAROZENI_CIZINEC.HasValue ? 
                        entity.VLASTNIK_DATUM_NAROZENI_CIZINEC.Value.ToString(Constants.DateFormatSimple) : 
                        null;
            }

            return null;
        }

        /// <summary>
        /// Mirrors MapVlastnikId over the DRZITEL fields. A missing birth number gives an empty
        /// string, and a missing foreigner birth date gives null.
        /// </summary>
        public static string MapDrzitelId(string drzitelIcRc, EntitySMLOUVY entity)
        {
            if (string.IsNullOrEmpty(drzitelIcRc))
            {
                return null;
            }

            switch (drzitelIcRc)
            {
                case "RodneCislo":
                    return (entity.DRZITEL_RODNE_CISLO ?? string.Empty).Replace("/", string.Empty);
                case "IC":
                case "CizinecIC":
                    return entity.DRZITEL_IC;
                case "Cizinec":
                    // Datum narození předáváme, nepředáváme číslo dokladu
                    return entity.DRZITEL_DATUM_NAROZENI_CIZINEC.HasValue ? 
                        entity.DRZITEL_DATUM_NAROZENI_CIZINEC.Value.ToString(Constants.DateFormatSimple) : 
                        null;
            }

            return null;
        }

        /// <summary>
        /// Compares ignoring case under the current culture. A missing or unrecognised text falls
        /// back to "N", the same code as TextCastkaNova.
        /// </summary>
        public static string MapPojistnaCastkaHav(ObjectDictionary paramDict)
        {
            string pojistnaCastkaHav = paramDict.AsString(Constants.ParamPorizovaciCenaPopisHAV);
            if (string.Equals(pojistnaCastkaHav, TextCastkaNova, StringComparison.CurrentCultureIgnoreCase))
            {
                return "N";
            }

            if (string.Equals(pojistnaCastkaHav, TextCastkaObvykla, StringComparison.CurrentCultureIgnoreCase))
            {
                return "O";
            }

            return "N";
        }

        /// <summary>
        /// Exact match only: "10%" gives 1, while "5%", any other text and null all give 0.
        /// </summary>
        public static int MapSpoluucastHAV(ObjectDictionary paramDict)
        {
            var spoluucastHAV = paramDict.AsString(Constants.ParamSpoluucastProcentHAV);
            if (spoluucastHAV == "5%")
            {
                return 0;
            }

            if (spoluucastHAV == "10%")
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Získá označení sazby havarijního pojištění vozidla podle vozidlové skupin sazby HAV
        /// </summary>
        public static string MapSazbyHAV(ObjectDictionary paramDict)
        {
            var druhVozidlaKod = paramDict.ParamDruhVozidlaKod;
            var vozidlovaSkupinaSazbyHav = paramDict.AsString(Constants.ParamVozidlovaSkupinaSazbyHAV);

            // Motorcycles and three-wheelers fall back to MOT01 when no group text matches,
            // whereas tractors fall back to null.
            if (druhVozidlaKod == "MOT" || druhVozidlaKod == "TRI") // Motocykl, tříkolka
            {
                if (vozidlovaSkupinaSazbyHav == TextTuzemskeVyroby)
                {
                    return "MOT01";
                }

                if (vozidlovaSkupinaSazbyHav == TextZahranicniVyroby)
                {
                    return "MOT02";
                }

                if (vozidlovaSkupinaSazbyHav == TextTrikolkySkutry)
                {
                    return "MOT03";
                }

                return "MOT01";
            }

            if (druhVozidlaKod == "TRA") // Traktor
            {
                if (vozidlovaSkupinaSazbyHav == TextTraktoryTuzemske)
                {
                    return "TRA01";
                }

                if (vozidlovaSkupinaSazbyHav == TextTraktoryPrivesyTuzemske)
                {
                    return "TRA02";
                }

                if (vozidlovaSkupinaSazbyHav == TextTraktoryZahranicni)
                {
                    return "TRA03";
                }
                
                // Foreign tractor trailers share TRA03 with foreign tractors: kind "TRA" with
                // TextTraktoryPrivesyZahranicni returns "TRA03".
                if (vozidlovaSkupinaSazbyHav == TextTraktoryPrivesyZahranicni)
                {
                    return "TRA03";
                }

                return null;
            }

            // Every other vehicle kind can only get TUZ or ZAH. Any other group text, including
            // the tractor and three-wheeler texts, returns null.
            if (vozidlovaSkupinaSazbyHav == TextTuzemskeVyroby)
            {
                return "TUZ";
            }

            if (vozidlovaSkupinaSazbyHav == TextZahranicniVyroby)
            {
                return "ZAH";
            }

            return null;
        }

        /// <summary>
        /// Matches the two payment texts exactly and case-sensitively. Anything else, null
        /// included, gives null.
        /// </summary>
        public static int? MapZpusobPlatby(string text)
        {
            if (text == "převodem")
            {
                return 0;
            }

            if (text == "poštovní poukázkou")
            {
                return 1;
            }

            return null;
        }

        public static string MapVinkulaceVeProspech(string vinkulaceVeProspech)
        {
            if (string.IsNullOrEmpty(vinkulaceVeProspech))
            {
                return null;
            }

            // The map links each string value defined on EnumVinkulace members to its member. The
            // returned text is the member name from ToString, not the looked-up string.
            IDictionary<string, EnumVinkulace> map = HelperStringEnum.GetStringValueMap<EnumVinkulace>();

            EnumVinkulace vinkulace;
            if (map.TryGetValue(vinkulaceVeProspech, out vinkulace))
            {
                return vinkulace.ToString();
            }

            return null;
        }

        /// <summary>
        /// The three exact texts map to 1, 2 and 3 in the order shown. Empty, null or any other
        /// text gives null.
        /// </summary>
        public static int? MapVinkulaceUdaje(string vinkulacePouzitUdaje)
        {
            if (string.IsNullOrEmpty(vinkulacePouzitUdaje))
            {
                return null;
            }

            if (vinkulacePouzitUdaje == "Pojistníka")
            {
                return 1;
            }

            if (vinkulacePouzitUdaje == "Vlastníka")
            {
                return 2;
            }

            if (vinkulacePouzitUdaje == "Držitele")
            {
                return 3;
            }

            return null;
        }

        /// <summary>
        /// Matches three texts exactly and case-sensitively to 1, 2 and 3. Anything else gives
        /// null.
        /// </summary>
        public static int? MapTypBonusDokladu(string typDokladu)
        {
            if (typDokladu == "ANO")
            {
                return 1;
            }

            if (typDokladu == "Dle ČKP")
            {
                return 2;
            }

            if (typDokladu == "ČESTNÉ PROHL.")
            {
                return 3;
            }

            return null;
        }
    }
}
