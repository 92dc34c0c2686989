/*
 * Computes the CP compulsory-liability amount coefficient by describing one lookup. The field name
 * is derived from the POV decisive periods, the table is chosen by the liability limit, and the
 * WHERE fragment is built from the vehicle kind code with its subgroup, engine volume or trike
 * description. CheckPrecondition reports whether the inputs those parts read are present, and any
 * non-empty Result counts as success.
 */
using System.Text;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    public class KoeficientCpPovCastka : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        private readonly RozhodnaDobaCollection _rozhodneDobyPov;

        public KoeficientCpPovCastka(RozhodnaDobaCollection rozhodneDobyPov)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
        }

        public override bool CheckPrecondition()
        {
            // Requires CP among the POV decisive periods plus limit and vehicle kind codes; NAK,
            // TRA, PRA, BUS and PRI also need a subgroup, and MOT needs an engine volume.
            bool b = _rozhodneDobyPov.Contains(EnumPojistovna.CP) && Input.ContainsKey(Constants.ParamLimitKodPOV) && Input.ContainsKey(Constants.ParamDruhVozidlaKod);

            if (!b)
                return false;

            string param = Input.AsString(Constants.ParamDruhVozidlaKod);

            switch (param)
            {
                case "NAK":
                case "TRA":
                case "PRA":
                case "BUS":
                case "PRI":
                    b = Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV);
                    break;
            }

            if (!b)
            {
                return false;
            }

            if (param == "MOT")
            {
                b = Input.ContainsKey(Constants.ParamObjemMotoru);
            }

            if (!b)
            {
                return false;
            }

            return true;
        }

        public override string GetSelectFieldsClause()
        {
            // The field name comes from HelperRozhodnaDobaHAV, given the POV periods, CP and the
            // connection.
            var helper = new Helpers.HelperRozhodnaDobaHAV(_rozhodneDobyPov, EnumPojistovna.CP, Connection);
            return helper.FieldName();
        }

        public override string GetFromTableClause()
        {
            // Enum.Parse accepts a member name or numeric string of EnumPojistnyLimitPOV and
            // throws for anything else.
            EnumPojistnyLimitPOV limit =
                ((EnumPojistnyLimitPOV)System.Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString()));

            return TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, EnumPojistovna.CP, limit);
        }

        public override string GetWhereClause()
        {
            StringBuilder sb = new StringBuilder();

            string KodVozidlaNEU = Input.AsString(Constants.ParamDruhVozidlaKod);

            // A trike is matched as group MOT when described as do 400 kg and as OSO otherwise,
            // plus the engine volume condition, and returns before any subgroup condition is
            // added.
            if (KodVozidlaNEU == "TRI")
            {
                string param = Input.AsString(Constants.ParamPopisTrikolkyPOV);
                string k = param == "do 400 kg" ? "MOT" : "OSO";

                sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, k));

                sb.Append(Constants.SQLAndSpace);
                sb.Append(string.Format(Constants.SQLRozmeziKubatura, Input.AsString(Constants.ParamObjemMotoru)));

                return sb.ToString();
            }

            sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, KodVozidlaNEU));

            // Any supplied subgroup narrows the match, whatever the vehicle kind.
            if (Input.ContainsKey(Constants.ParamVozidlovaPodskupinaKodPOV))
            {
                string f = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);

                sb.Append(Constants.SQLAndSpace);
                sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaPodskupina, f));
            }

            switch (KodVozidlaNEU)
            {
                case "MOT":
                case "OSO":
                    string d = Input.AsString(Constants.ParamObjemMotoru);

                    // A null or empty volume is formatted into the condition as 0, so an OSO
                    // vehicle without a volume still yields a complete clause.
                    if (string.IsNullOrEmpty(d)) d = "0";

                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLRozmeziKubatura, d));

                    break;
                // OBY, SAN and any code not listed are matched by group and optional subgroup
                // only.
                case "OBY":
                case "SAN":
                    break;
                case "TAH":
                case "PRI":
                case "TRA":
                case "PRA":
                case "BUS":
                case "NAK":
                    sb.Append(Constants.SQLAndSpace);
                    sb.Append(string.Format(Constants.SQLFormatEqualsString
                        , Constants.PolickoVozidlovaPodskupina
                        , Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV))
                        );

                    break;
            }

            return sb.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            // Any non-empty text counts as success, including 0.
            return (Result != string.Empty);
        }
    }
}
