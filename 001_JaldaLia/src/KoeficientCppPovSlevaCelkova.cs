/*
 * Looks up CPP's total discount for compulsory insurance from the discounts table, using the row
 * whose code is the total-discount code. The POV limit code selects either the maximum-limit or
 * the minimum-limit column.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppPovSlevaCelkova : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamLimitKodPOV);
        }

        public override string GetSelectFieldsClause()
        {
            // Throws when the stored limit names no member of EnumPojistnyLimitPOV. Every limit
            // except Minimalni reads KOEF_CPP_MAX.
            var limitKodPov = (EnumPojistnyLimitPOV)System.Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
            if (!limitKodPov.Equals(EnumPojistnyLimitPOV.Minimalni))
            {
                return "KOEF_CPP_MAX";
            }
            return "KOEF_CPP_MIN";
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSlevy;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, Constants.HodnotaSlevaCelkova);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
