/*
 * Finds the CPP accident base rate in the HAV rate table. The column is CPP_5 for a 5 percent
 * deductible and CPP_10 for any other deductible. The rows are filtered by vehicle group, by a
 * description taken from the HAV rate parameter and, for OSO, by model. The precondition requires
 * the deductible for every kind, a model for OSO, and the rate parameter for every kind except OBY
 * and TRI.
 */
using JaldaLia.Helpers;

namespace JaldaLia
{
    internal class KoeficientCppHavSazba : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            var containsSpoluucast = Input.ContainsKey(Common.Constants.ParamSpoluucastHAV);
            var typVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);

            // OBY and TRI use a single rate per vehicle kind, so only the kind and the deductible
            // are needed.
            if ("OBY".Equals(typVozidla) || "TRI".Equals(typVozidla)) // univerzalni sazba zalozena na typu vozidla
            {
                return Input.ContainsKey(Common.Constants.ParamDruhVozidlaKod) && containsSpoluucast;
            }

            if ("OSO".Equals(typVozidla) && !Input.ContainsKey(Common.Constants.ParamModelVozidla))
            {
                return false; // pokud se jedna o OSO tak chybi KM nebo CCM
            }

            return Input.ContainsKey(Common.Constants.ParamDruhVozidlaKod) && containsSpoluucast && HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
        }

        public override string GetSelectFieldsClause()
        {
            var spoluucast = (Common.EnumSpoluucastHAV)Input.AsEnum(Common.Constants.ParamSpoluucastHAV);
            // Any deductible other than Procent5 falls into the 10 column.
            var prefix = spoluucast.Equals(Common.EnumSpoluucastHAV.Procent5) ? "5" : "10";

            return $"{Common.EnumPojistovna.CPP}_{prefix}";
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaSazbyHAV;
        }

        public override string GetWhereClause()
        {
            var clause = new System.Text.StringBuilder();
            var typVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);

            clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoVozidlovaSkupina, typVozidla));

            // NAV also skips the description filter here, in addition to OBY and TRI.
            if (!"OBY".Equals(typVozidla) && !"TRI".Equals(typVozidla) && !"NAV".Equals(typVozidla))
            {
                clause.Append(Common.Constants.SQLAndSpace);
                var clausePopis = HelperParamSazbyHAV.GetHavSazbyParamValue(Input);
                clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoPopis, clausePopis));
            }

            if ("OSO".Equals(typVozidla))
            {
                clause.Append(Common.Constants.SQLAndSpace);
                clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoModel, SqlText(Input.AsString(Common.Constants.ParamModelVozidla))));
            }

            return clause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
