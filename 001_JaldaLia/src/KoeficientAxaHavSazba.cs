/*
 * Looks up a rate from TabulkaSazbyHAV. The column is chosen by the deductible, and the row is
 * chosen by the vehicle kind, a description value from HelperParamSazbyHAV and, for OSO, the
 * vehicle model. CheckPrecondition mirrors the where clause so that each key it reads exists
 * first. Success requires a positive number.
 */
using JaldaLia.Common;
using JaldaLia.Helpers;
using System;
using System.Text;

namespace JaldaLia
{
    class KoeficientAxaHavSazba : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            var spoluucast = (EnumSpoluucastHAV)Input.AsEnum(Constants.ParamSpoluucastHAV);
            // Only Procent5 maps to "5"; every other deductible value maps to "10", giving a
            // column such as <member>_10.
            string castkaNavic = spoluucast.Equals(EnumSpoluucastHAV.Procent5) ? "5" : "10";

            string result = string.Format("{0}_{1}", EnumPojistovna.AXA, castkaNavic);
            return result;
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSazbyHAV;
        }

        public override string GetWhereClause()
        {
            var result = new StringBuilder();
            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, druhVozidlaKod));

            // OBY and TRI are matched on the group alone; every other kind also filters by the
            // description value.
            if (druhVozidlaKod != "OBY" && druhVozidlaKod != "TRI")
            {
                result.Append(Constants.SQLAndSpace);
                string modelMotocyklu = HelperParamSazbyHAV.GetHavSazbyParamValue(Input);
                result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPopis, modelMotocyklu));
            }

            if (druhVozidlaKod == "OSO")
            {
                result.Append(Constants.SQLAndSpace);
                // The model is user text, so it is passed through SqlText before being placed in
                // the quoted equality.
                result.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoModel, SqlText(Input.AsString(Constants.ParamModelVozidla))));
            }

            return result.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            if (!Input.ContainsKey(Constants.ParamDruhVozidlaKod) || !Input.ContainsKey(Constants.ParamSpoluucastHAV))
            {
                return false;
            }

            var druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);
            switch (druhVozidlaKod)
            {
                // These kinds return early because their where clause needs nothing beyond the
                // group.
                case "OBY":
                case "TRI":
                    return true;
                case "OSO":
                    if (!Input.ContainsKey(Constants.ParamModelVozidla))
                    {
                        return false;
                    }
                    break;
            }

            // For all other kinds, including OSO once the model is present, the helper decides
            // whether its description parameter is available.
            return HelperParamSazbyHAV.ContainsHavSazbyParam(Input);
        }
    }
}
