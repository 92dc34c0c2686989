/*
 * Reads a CSOB rate from TabulkaSazbyHAV. The column depends on ParamSpoluucastHAV, and the row
 * filter depends on the ParamDruhVozidlaKod code: OBY and TRI match on the vehicle group alone,
 * other codes also on the HelperParamSazbyHAV description, and OSO additionally on the model.
 * CheckPrecondition follows the same cases.
 */
using System.Text;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Helpers;

namespace JaldaLia
{
    class KoeficientCsobHavSazba : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            var a = Input.ContainsKey(Constants.ParamDruhVozidlaKod) && Input.ContainsKey(Constants.ParamSpoluucastHAV);
            var v = Input.AsString(Constants.ParamDruhVozidlaKod);
            if (v == "OBY" || v == "TRI")
            {
                return a;
            }
            // OSO without a model is rejected early because the where clause adds a model
            // condition for OSO.
            if (v == "OSO" && !Input.ContainsKey(Constants.ParamModelVozidla))
            {
                return false;
            }
            return a && HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
        }

        public override string GetSelectFieldsClause()
        {
            var e = (EnumSpoluucastHAV) Input.AsEnum(Constants.ParamSpoluucastHAV);
            // Any value other than Procent5 selects the 10 column; e.g. Procent5 gives CSOB_HAV_5,
            // anything else CSOB_HAV_10.
            var spoluucast = e.Equals(EnumSpoluucastHAV.Procent5) ? "5" : "10";
            return string.Format("{0}_HAV_{1}", EnumPojistovna.CSOB, spoluucast);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSazbyHAV;
        }

        public override string GetWhereClause()
        {
            var whereClause = new StringBuilder();
            var vzdov = Input.AsString(Constants.ParamDruhVozidlaKod);
            whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, vzdov));
            if (vzdov != "OBY" && vzdov != "TRI")
            {
                whereClause.Append(Constants.SQLAndSpace);
                string val = HelperParamSazbyHAV.GetHavSazbyParamValue(Input);
                whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPopis, val));
            }
            if (vzdov == "OSO")
            {
                whereClause.Append(Constants.SQLAndSpace);
                // The model text passes through SqlText before it is placed in the quoted
                // condition.
                whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoModel, SqlText(Input.AsString(Constants.ParamModelVozidla))));
            }
            return whereClause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
