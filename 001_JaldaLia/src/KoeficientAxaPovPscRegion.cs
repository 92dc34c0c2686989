/*
 * Gives the column POV_AXA_REGION, the table Constants.TabulkaPsc and a ParamPsc condition, and
 * accepts any Result that StringValidator.IsDouble takes as a number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaPovPscRegion : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPsc);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format ("POV_{0}_REGION", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            // Null becomes empty, and each single quote is doubled so the value stays inside the
            // SQL string literal, e.g. O'X becomes O''X.
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPsc, (Input.AsString(Constants.ParamPsc) ?? string.Empty).Replace("'", "''"));
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
