/*
 * Gives the column, table and condition for an AXA HAV region lookup in Constants.TabulkaPsc, and
 * accepts Result only when it is a positive number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavPscRegion : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPsc);
        }

        public override string GetSelectFieldsClause()
        {
            // Formatting an enum gives the member name, so this yields the column HAV_AXA_REGION.
            return string.Format ("HAV_{0}_REGION", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsInt, Constants.PolickoPscRowId, Input.AsString(Constants.ParamCzechSectorRowId));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
