/*
 * Reads column POV_CSOB from TabulkaPsc, taking the row whose PolickoPscRowId equals
 * ParamCzechSectorRowId from Input.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobPovPsc : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPsc);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("POV_{0}", EnumPojistovna.CSOB);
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
            // Uses StringValidator.IsDouble, the same check as KoeficientCsobPovSplatka and
            // KoeficientCsobPovUziti.
            return StringValidator.IsDouble(Result);
        }
    }
}
