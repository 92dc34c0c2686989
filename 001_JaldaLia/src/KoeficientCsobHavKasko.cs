/*
 * Reads column HAV_CSOB_HAVARKA from TabulkaPsc, taking the row whose PolickoPscRowId equals
 * ParamCzechSectorRowId from Input.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobHavKasko : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPsc);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("HAV_{0}_HAVARKA", EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            // The row id is formatted with the integer-equality pattern, so it is matched as a
            // number rather than as a quoted string.
            return string.Format(Constants.SQLFormatEqualsInt, Constants.PolickoPscRowId, Input.AsString(Constants.ParamCzechSectorRowId));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
