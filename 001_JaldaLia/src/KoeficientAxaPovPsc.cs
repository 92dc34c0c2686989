/*
 * Looks up AXA's compulsory-insurance coefficient for the holder's postal code from the
 * postal-code table, reading the POV_AXA column. A result counts only if it parses as a number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaPovPsc : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPsc);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("POV_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            // The postal code is matched as a quoted string with single quotes doubled.
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPsc, SqlText(Input.AsString(Constants.ParamPsc)));
        }

        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
