/*
 * Looks up AXA's compulsory-insurance base amount for a vehicle. The bonus helper picks the
 * column, and the POV limit picks the table through TableNameSolver. The precondition checks that
 * the vehicle kind comes with the inputs the where clause reads: a subgroup for trucks, tractors,
 * buses and trailers, engine power for cars and engine volume for motorcycles. The where clause
 * filters by vehicle group and then adds power, volume or subgroup conditions depending on the
 * kind.
 */
using System.Text;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    public class KoeficientAxaPovCastka : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        readonly RozhodnaDobaCollection _rozhodneDobyPov;

        public KoeficientAxaPovCastka(RozhodnaDobaCollection rozhodneDobyPov)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
        }

        public override bool CheckPrecondition()
        {
            // AXA must have a bonus period in the collection, because GetSelectFieldsClause passes
            // the collection to HelperRozhodnaDobaHAV for AXA.
            var res = _rozhodneDobyPov.Contains(EnumPojistovna.AXA) &&
                Input.ContainsKey(Constants.ParamLimitKodPOV) &&
                Input.ContainsKey(Constants.ParamDruhVozidlaKod);

            if (!res)
            {
                return false;
            }

            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            switch (druhVozidla)
            {
                case "NAK":
                case "TRA":
                case "PRA":
                case "BUS":
                case "PRI":
                    res = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;
            }

            if (!res)
            {
                return false;
            }

            if (druhVozidla.Equals("OSO"))
            {
                res = Input.ContainsKey(Constants.ParamVykonMotoru);
            }

            if (!res)
            {
                return false;
            }

            if (druhVozidla.Equals("MOT"))
            {
                res = Input.ContainsKey(Constants.ParamObjemMotoru);
            }

            if (!res)
            {
                return false;
            }

            return true;
        }

        public override string GetSelectFieldsClause()
        {
            // The column name comes from the AXA bonus-period helper, so which column is used
            // depends on the holder's bonus period.
            return new Helpers.HelperRozhodnaDobaHAV(_rozhodneDobyPov, EnumPojistovna.AXA, Connection).FieldName();
        }

        public override string GetFromTableClause()
        {
            // Throws when the limit code names no member of EnumPojistnyLimitPOV. The parsed limit
            // picks between the per-limit amount tables.
            var limit = (EnumPojistnyLimitPOV)System.Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
            return TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, EnumPojistovna.AXA, limit);
        }

        public override string GetWhereClause()
        {
            var sb = new StringBuilder();
            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);

            // A tricycle has no group of its own. The description "do 400 kg" maps it to MOT and
            // anything else maps it to OSO. It is then filtered by engine volume only and returns
            // before the subgroup checks.
            if (druhVozidla == "TRI")
            {
                var trikolkaKubatura = Input.AsString(Constants.ParamPopisTrikolkyPOV);
                if (trikolkaKubatura == "do 400 kg")
                {
                    druhVozidla = "MOT";
                }
                else
                {
                    druhVozidla = "OSO";
                }

                sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, druhVozidla));
                sb.Append(Constants.SQLAndSpace);
                sb.Append(string.Format(Constants.SQLRozmeziKubatura, SqlNumber(Input.AsString(Constants.ParamObjemMotoru))));
                return sb.ToString();
            }

            // Filtering on the subgroup happens whenever one is supplied, even for kinds the
            // switch below does not list.
            sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, SqlText(druhVozidla)));
            if (Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                var podskupina = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);
                sb.Append(Constants.SQLAndSpace);
                sb.Append(string.Format(Constants.SQLFormatEqualsString,
                    Constants.PolickoVozidlovaPodskupina, SqlText(podskupina)));
            }

            // MOT, OBY and SAN need no condition beyond the group. Kinds not listed here are
            // filtered by group and optional subgroup only.
            switch (druhVozidla)
            {
                case "MOT":
                case "OBY":
                case "SAN":
                    break;
                case "OSO":
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLRozmeziVykon, SqlNumber(Input.AsString(Constants.ParamVykonMotoru))));
                    break;
                case "PRI":
                case "TRA":
                case "PRA":
                case "BUS":
                case "NAK":
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, SqlText(Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV))));
                    break;
            }

            return sb.ToString();
        }

        static string SqlText(string value)
        {
            // Doubles single quotes so a value such as O'X becomes O''X inside a quoted SQL
            // literal. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        static string SqlNumber(string value)
        {
            // Numeric text is inserted as written. Anything else becomes SQL NULL, so no unquoted
            // non-number can reach the clause.
            return StringValidator.IsDouble(value) ? value : "NULL";
        }

        protected override bool GetSuccessStatus()
        {
            // Any non-empty result counts as success, including zero, unlike the solvers that
            // require a positive number.
            return Result != string.Empty;
        }
    }
}
