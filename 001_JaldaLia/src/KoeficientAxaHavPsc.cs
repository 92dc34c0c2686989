/*
 * Reads a postcode-area coefficient column, HAV_ plus a fixed EnumPojistovna member, from
 * TabulkaPsc. It matches the row id given in ParamCzechSectorRowId, and success requires a
 * positive number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavPsc : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            return string.Format("HAV_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            // The row id is inserted with the integer equality format, so it is not quoted.
            return string.Format(Constants.SQLFormatEqualsInt, Constants.PolickoPscRowId, Input.AsString(Constants.ParamCzechSectorRowId));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            // Only ParamPsc is checked here, but the where clause reads ParamCzechSectorRowId.
            return Input.ContainsKey(Constants.ParamPsc);
        }
    }
}
