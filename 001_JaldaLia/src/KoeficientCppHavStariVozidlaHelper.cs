/*
 * Reads the smallest ROK_OD_CPP value from the HAV old-vehicle table with no precondition and no
 * filter condition. The result counts only when it is a positive integer.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// Koeficient solver for "HAV" and "Stari vozidla".
    /// </summary>
    internal class KoeficientCppHavStariVozidlaHelper : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override string GetSelectFieldsClause()
        {
            // The MIN aggregate collapses every row of the table into a single year value.
            return "MIN(ROK_OD_CPP)";
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaStariVozidlaHAV;
        }
        public override string GetWhereClause()
        {
            return string.Empty;
        }

        protected override bool GetSuccessStatus()
        {
            // A missing, zero or non-integer year is reported as failure.
            return StringValidator.IsPositiveInteger(Result);
        }
    }
}
