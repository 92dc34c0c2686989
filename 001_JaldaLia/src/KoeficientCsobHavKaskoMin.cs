/*
 * Reads PolickoCsobMinHAV from TabulkaSazbyHAV for the row that matches both the
 * ParamDruhVozidlaKod code and the description value produced by HelperParamSazbyHAV. The
 * precondition requires both inputs so that both conditions can be built.
 */
using System.Text;
using JaldaLia.Common;
using JaldaLia.Helpers;

namespace JaldaLia
{
    class KoeficientCsobHavKaskoMin : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamDruhVozidlaKod) && HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
        }

        public override string GetSelectFieldsClause()
        {
            return Constants.PolickoCsobMinHAV;
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSazbyHAV;
        }

        public override string GetWhereClause()
        {
            var sb = new StringBuilder();
            // The two conditions are joined with AND, so a row must match the vehicle group code
            // and the description.
            sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, Input.AsString(Constants.ParamDruhVozidlaKod)));
            sb.Append(Constants.SQLAndSpace);
            sb.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPopis,
                HelperParamSazbyHAV.GetHavSazbyParamValue(Input)));
            return sb.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            // Success uses StringValidator.IsNonNegativeInteger instead of the IsPositiveNumber
            // check used by most solvers here.
            return StringValidator.IsNonNegativeInteger(Result);
        }
    }
}
