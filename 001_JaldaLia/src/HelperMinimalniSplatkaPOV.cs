/*
 * Finds the minimum premium for one insurer in the compulsory-liability amount table of the
 * requested limit. It runs only when the decisive-period collection contains that insurer. Rows
 * are matched on vehicle group, subgroup, engine-capacity range and, for KOOPERATIVA, an
 * engine-power range. CheckPrecondition requires the input keys that GetWhereClause later reads
 * for each group. Success is delegated to the base IsPositiveNumber check on the result.
 */
using System;
using System.Text;

using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    internal class HelperMinimalniSplatkaPOV: AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        /// <summary>
        /// Only membership of the insurer is tested, in CheckPrecondition. A missing entry disables
        /// this solver for that insurer.
        /// </summary>
        private readonly RozhodnaDobaCollection _rozhodneDobyPov;
        private readonly EnumPojistovna _pojistovna;

        public HelperMinimalniSplatkaPOV(RozhodnaDobaCollection rozhodneDobyPov, EnumPojistovna pojistovna)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
            _pojistovna = pojistovna;
        }

        /// <summary>
        /// Four checks run in sequence, and each one returns false as soon as it fails. First the
        /// insurer must be in the collection and the limit and group must be present. The heavy
        /// groups then need a subgroup. Motorcycles, passenger cars and trucks need engine power.
        /// Motorcycles also need engine capacity.
        /// </summary>
        public override bool CheckPrecondition()
        {
            var result = _rozhodneDobyPov.Contains(_pojistovna) &&
                         Input.ContainsKey(Constants.ParamLimitKodPOV) &&
                         Input.ContainsKey(Constants.ParamDruhVozidlaKod);

            if (!result)
                return false;

            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            switch (druhVozidlaKod)
            {
                case Constants.VozidlovaSkupinaNakladni:
                case Constants.VozidlovaSkupinaTraktory:
                case Constants.VozidlovaSkupinaPracovniStroje:
                case Constants.VozidlovaSkupinaAutobusy:
                case Constants.VozidlovaSkupinaPripojna:
                    result = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;
            }

            if (!result)
                return false;

            // Power is required for these three groups whatever the insurer, though GetWhereClause
            // adds it to the query only in the KOOPERATIVA branches.
            switch (druhVozidlaKod)
            {
                case Constants.VozidlovaSkupinaMotocykly:
                case Constants.VozidlovaSkupinaOsobni:
                case Constants.VozidlovaSkupinaNakladni:
                    result = Input.ContainsKey(Constants.ParamVykonMotoru);
                    break;
            }
            
            if (!result)
                return false;

            if (druhVozidlaKod == Constants.VozidlovaSkupinaMotocykly)
                result = Input.ContainsKey(Constants.ParamObjemMotoru);

            return result;
        }

        public override string GetSelectFieldsClause()
        {
            return Constants.PolickoMinimalniPojistne;
        }

        public override string GetFromTableClause()
        {
            // Enum.Parse throws when the limit text is not a defined EnumPojistnyLimitPOV name.
            var limit = (EnumPojistnyLimitPOV)Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
            return
                TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, _pojistovna, limit);
        }


        /// <summary>
        /// Builds an AND-joined condition: group equality first, an optional subgroup equality,
        /// then group-specific ranges. The power range is appended only for KOOPERATIVA, after the
        /// capacity range or subgroup condition.
        /// </summary>
        public override string GetWhereClause()
        {
            var whereClause = new StringBuilder();
            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                             Constants.PolickoVozidlovaSkupina,
                                             druhVozidlaKod));

            if (Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                var podskupinaVozidla = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
                whereClause.Append(Constants.SQLAndSpace);
                whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                 Constants.PolickoVozidlovaPodskupina,
                                                 podskupinaVozidla));
            }

            switch (druhVozidlaKod)
            {
                case Constants.VozidlovaSkupinaMotocykly:
                case Constants.VozidlovaSkupinaOsobni:
                    whereClause.Append(Constants.SQLAndSpace);
                    whereClause.Append(string.Format(Constants.SQLRozmeziKubatura,
                                                     Input.AsString(Constants.ParamObjemMotoru)));
                    // Only KOOPERATIVA rows are also narrowed by engine power. Other insurers
                    // match on capacity alone.
                    if (_pojistovna == EnumPojistovna.KOOPERATIVA)
                    {
                        whereClause.Append(Constants.SQLAndSpace);
                        whereClause.Append(string.Format(Constants.SQLRozmeziVykon,
                                                         Input.AsString(Constants.ParamVykonMotoru)));
                    }

                    break;
                // Trucks get a subgroup equality like the other heavy groups, plus the
                // KOOPERATIVA-only power range.
                case Constants.VozidlovaSkupinaNakladni:
                    whereClause.Append(Constants.SQLAndSpace);
                    whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                     Constants.PolickoVozidlovaPodskupina,
                                                     Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)));
                    if (_pojistovna == EnumPojistovna.KOOPERATIVA)
                    {
                        whereClause.Append(Constants.SQLAndSpace);
                        whereClause.Append(string.Format(Constants.SQLRozmeziVykon,
                                                         Input.AsString(Constants.ParamVykonMotoru)));
                    }
                    break;
                case Constants.VozidlovaSkupinaTraktory:
                case Constants.VozidlovaSkupinaPracovniStroje:
                case Constants.VozidlovaSkupinaAutobusy:
                case Constants.VozidlovaSkupinaPripojna:
                    whereClause.Append(Constants.SQLAndSpace);
                    whereClause.Append(string.Format(Constants.SQLFormatEqualsString,
                                                     Constants.PolickoVozidlovaPodskupina,
                                                     Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)));
                    break;
            }

            return whereClause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            // A zero, negative or non-numeric minimum premium is treated as a failed lookup.
            return IsPositiveNumber();
        }
    }
}
