/*
 * Reads the CSOB coefficient from the TabulkaSlevy row whose code equals HodnotaSlevaPovinne.
 * Nothing in Input affects the query, so the precondition is always true.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobPovSlevaPov : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSlevy;
        }

        public override string GetWhereClause()
        {
            // The code comes from a constant, so every call produces the same condition.
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod,
                Constants.HodnotaSlevaPovinne);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
