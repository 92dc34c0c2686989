/*
 * Finds the first CP accident coefficient. The column is the vehicle's age in years. The rows are
 * filtered by vehicle group, by the HAV rate parameter and, for OSO, by model. A vehicle older
 * than the configured maximum gets a fixed result instead of a lookup. The precondition mirrors
 * the filters: OBY and TRI need only the kind, OSO also needs a model, and other kinds need the
 * HAV rate parameter.
 */
using JaldaLia.Common;
using JaldaLia.Helpers;

namespace JaldaLia
{
    public class KoeficientCpHavKoef1 : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            var result = Input.ContainsKey(Common.Constants.ParamDruhVozidlaKod) && Input.ContainsKey(Common.Constants.ParamStariVozidla);
            if (!result)
            {
                return false;
            }

            var typVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);
            // OBY and TRI are matched by vehicle group alone, so they need no rate parameter.
            if ("OBY".Equals(typVozidla) || "TRI".Equals(typVozidla))
            {
                return true;
            }
            if ("OSO".Equals(typVozidla) && !Input.ContainsKey(Common.Constants.ParamModelVozidla))
            {
                return false; // pokud se jedna o OSO tak chybi KM nebo CCM
            }
            return HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
        }

        public override void Perform()
        {
            // Age comes from the first-registration date, the same value GetSelectFieldsClause
            // formats into the column name.
            var age = HelperDateTime.Age(Input.AsDateTime(Common.Constants.ParamVozidloDatumUvedeniDoProvozu));
            if (age > Common.Constants.MaximumCpKoef1StariVozidla)
            {
                Result = Common.Constants.TextValue0;
            }
            else
            {
                base.Perform();
            }
        }

        public override string GetSelectFieldsClause()
        {
            var roky = HelperDateTime.Age(Input.AsDateTime(Common.Constants.ParamVozidloDatumUvedeniDoProvozu));
            return string.Format(Common.Constants.TextFormatStari, roky);
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaCpHavKoef1;
        }

        public override string GetWhereClause()
        {
            var clause = new System.Text.StringBuilder();
            var typVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);
            clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoVozidlovaSkupina, typVozidla));

            // Mirrors the precondition: only OBY and TRI skip the description filter.
            if (!"OBY".Equals(typVozidla) && !"TRI".Equals(typVozidla))
            {
                clause.Append(Common.Constants.SQLAndSpace);
                var clausePopis = HelperParamSazbyHAV.GetHavSazbyParamValue(Input);
                clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoPopis, clausePopis));
            }

            if ("OSO".Equals(typVozidla))
            {
                clause.Append(Common.Constants.SQLAndSpace);
                // The model is text from Input, and it is passed through SqlText before being
                // placed in the clause.
                clause.Append(string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoModel, SqlText(Input.AsString(Common.Constants.ParamModelVozidla))));
            }

            return clause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            double tmp;
            // A value of zero does not count as success, even though it parses as a double.
            return StringValidator.IsDouble(Result, out tmp) && !tmp.Equals(0.0);
        }
    }
}
