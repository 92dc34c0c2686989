/*
 * Assembles a lookup that selects the PolickoKodVozidla column for one EnumPojistovna value.
 * CheckPrecondition first requires the RozhodnaDobaCollection to contain that value and then
 * requires every input field that GetFromTableClause and GetWhereClause read for the given vehicle
 * kind. The table name comes from TableNameSolver and is chosen by the parsed limit, and the where
 * clause is built from the vehicle kind code. Any non-empty Result counts as success.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using System;
using System.Linq;
using System.Text;

namespace JaldaLia
{
    public class HelperKodVozidlaPOV : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        /// <summary>
        /// Consulted only in CheckPrecondition; if it lacks _pojistovna the lookup is refused
        /// before any input is read.
        /// </summary>
        private readonly RozhodnaDobaCollection _rozhodneDobyPov;
        /// <summary>
        /// Fixed per instance; it is used both for the collection check and for choosing the table.
        /// </summary>
        private readonly EnumPojistovna _pojistovna;

        public HelperKodVozidlaPOV(RozhodnaDobaCollection rozhodneDobyPov, EnumPojistovna pojistovna)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
            _pojistovna = pojistovna;
        }

        public override bool CheckPrecondition()
        {
            // A missing entry fails fast, so no input keys are inspected.
            if (!_rozhodneDobyPov.Contains(_pojistovna)) return false;
            var result = Input.ContainsKey(Constants.ParamLimitKodPOV) && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
            if (!result) return false;

            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);
            // These kinds also filter on the subgroup later, so the subgroup key must exist. Other
            // kinds keep the result of the first check unchanged.
            switch (druhVozidlaKod)
            {
                case "NAK":
                case "TRA":
                case "PRA":
                case "BUS":
                case "PRI":
                    result = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;
            }
            if (!result) return false;

            // MOT and OSO filter by an engine volume range, so they need ParamObjemMotoru. For
            // example, OSO without it fails here even though the two base keys exist.
            if (druhVozidlaKod == "MOT" || druhVozidlaKod == "OSO")
            {
                result = Input.ContainsKey(Constants.ParamObjemMotoru);
            }

            return result;
        }

        public override string GetSelectFieldsClause()
        {
            return Constants.PolickoKodVozidla;
        }

        public override string GetFromTableClause()
        {
            // The stored limit is converted to text and parsed by member name. Text that names no
            // EnumPojistovnaLimitPOV member makes Enum.Parse throw an ArgumentException.
            var limit = (EnumPojistnyLimitPOV)Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
            return TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, _pojistovna, limit);
        }

        public override string GetWhereClause()
        {
            var result = new StringBuilder();
            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            // The vehicle group equality is always the first condition, so every later condition
            // is joined with an AND prefix.
            result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, druhVozidlaKod));

            // The subgroup is added whenever it is present, for any vehicle kind.
            if (Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                var vozidlovaPodskupinaKodPOV = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
                result.Append(Constants.SQLAndSpace);
                result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, vozidlovaPodskupinaKodPOV));
            }

            // For example, "OSO" with a volume yields the group equality AND the cubature range
            // built from ParamObjemMotoru.
            switch (druhVozidlaKod)
            {
                case "MOT":
                case "OSO":
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLRozmeziKubatura,
                                                Input.AsString(Constants.ParamObjemMotoru)));
                    break;

                // For these kinds the subgroup equality is appended again, whether or not it was
                // already added above.
                case "TAH":
                case "PRI":
                case "TRA":
                case "PRA":
                case "BUS":
                case "NAK":
                    result.Append(Constants.SQLAndSpace);
                    result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV)));
                    break;
            }

            return result.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            // Only the empty string counts as failure; a zero or non-numeric value still counts as
            // success.
            return (Result != string.Empty);
        }
    }
}
