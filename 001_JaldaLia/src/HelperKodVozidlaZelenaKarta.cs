/*
 * Looks up the KOD_ZK column for one insurer in the compulsory-liability amount table of the
 * requested limit, matching the vehicle group and its subgroup or engine-capacity range.
 * CheckPrecondition checks that every input key the other methods read is present. The select,
 * table and where methods each return one piece of the query. A lookup counts as successful when
 * Result is not the empty string.
 */
using System;
using System.Text;

using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    internal class HelperKodVozidlaZelenaKarta : AbstractKoeficientSolver
    {
        /// <summary>
        /// Fixed at construction and used only to pick the insurer part of the table name in
        /// GetFromTableClause.
        /// </summary>
        private readonly EnumPojistovna _pojistovna;
        public HelperKodVozidlaZelenaKarta(EnumPojistovna pojistovna)
        {
            _pojistovna = pojistovna;
        }

        /// <summary>
        /// Limit and vehicle group are always required. The five grouped heavy categories also need
        /// a subgroup, and motorcycles and passenger cars also need engine capacity. Any other
        /// group code passes with just the first two keys.
        /// </summary>
        public override bool CheckPrecondition()
        {
            var result = Input.ContainsKey(Constants.ParamLimitKodPOV) &&
                         Input.ContainsKey(Constants.ParamDruhVozidlaKod);

            if (!result)
                return false;

            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            // Groups not listed here leave result at true from the first check.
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

            // GetWhereClause formats engine capacity into the capacity-range condition for exactly
            // these two groups, so it must be present before the query is built.
            if (druhVozidlaKod == Constants.VozidlovaSkupinaMotocykly ||
                druhVozidlaKod == Constants.VozidlovaSkupinaOsobni)
                result = Input.ContainsKey(Constants.ParamObjemMotoru);

            return result;
        }

        public override string GetSelectFieldsClause()
        {
            return "KOD_ZK";
        }

        public override string GetFromTableClause()
        {
            // The limit value is parsed by enum name, so text that is not a defined
            // EnumPojistnyLimitPOV name makes Enum.Parse throw instead of choosing a table.
            var limit = (EnumPojistnyLimitPOV)Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
            return
                TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, _pojistovna, limit);
        }

        /// <summary>
        /// The condition always starts with the group equality. A subgroup equality is appended
        /// whenever the key is present. The group-specific switch then adds either a capacity range
        /// or a subgroup equality, each joined with the AND separator.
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
                    break;
                case Constants.VozidlovaSkupinaNakladni:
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
            // Result is compared with string.Empty, so only an empty lookup result is treated as
            // failure.
            return (Result != string.Empty);
        }
    }
}
