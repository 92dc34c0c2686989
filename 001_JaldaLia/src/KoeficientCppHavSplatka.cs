/*
 * Looks up the instalment coefficient in TabulkaSplatkyHAV by matching the payment frequency code
 * against PolickoKod. It reads the TextFormatKoefField column for a fixed EnumPojistovna member.
 * KoeficientCppCsSplatnost runs this solver when only the other insurance flag applies, and
 * success requires a positive number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppHavSplatka : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            string result = string.Format(Constants.TextFormatKoefField, EnumPojistovna.CPP);
            return result;
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSplatkyHAV;
        }

        public override string GetWhereClause()
        {
            var splatnost = Input.AsString(Constants.ParamSplatnostKod);
            // The frequency code is quoted as a string equality.
            string where = string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, splatnost);
            return where;
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamSplatnostKod);
        }
    }
}
