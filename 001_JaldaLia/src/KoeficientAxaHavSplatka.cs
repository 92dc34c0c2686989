/*
 * Looks up the instalment coefficient in TabulkaSplatkyHAV by matching the payment frequency code
 * against PolickoKod. It reads the column built by TextFormatKoefField for a fixed EnumPojistovna
 * member. Success requires a positive number, and KoeficientAxaCsSplatnost runs this solver when
 * only the other insurance flag applies.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavSplatka : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            string result = string.Format(Constants.TextFormatKoefField, EnumPojistovna.AXA);
            return result;
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSplatkyHAV;
        }

        public override string GetWhereClause()
        {
            var bonus = Input.AsString(Constants.ParamSplatnostKod);
            // The code is quoted as a string equality.
            string where = string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, bonus);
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
