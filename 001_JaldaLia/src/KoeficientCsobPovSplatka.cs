/*
 * Reads the CSOB coefficient for the ParamSplatnostKod code from TabulkaSplatkyPOV;
 * KoeficientCsobCsSplatnost uses it when ContainsPovinne is set.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobPovSplatka : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamSplatnostKod);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format(Constants.TextFormatKoefField, EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSplatkyPOV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, Input.AsString(Constants.ParamSplatnostKod));
        }

        protected override bool GetSuccessStatus()
        {
            // Checked with StringValidator.IsDouble, unlike KoeficientCsobHavSplatka, which uses
            // IsPositiveNumber.
            return StringValidator.IsDouble(Result);
        }
    }
}
