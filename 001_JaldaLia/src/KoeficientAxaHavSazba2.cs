/*
 * Returns a fixed AXA HAV rate without any input check or lookup: the precondition always holds
 * and Perform writes a constant.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavSazba2 : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            // The text uses a comma as the decimal separator, so the success check relies on
            // IsPositiveNumber accepting that form.
            Result = "67,5";
        }

        public override string GetSelectFieldsClause()
        {
            throw new NotImplementedException();
        }

        public override string GetFromTableClause()
        {
            throw new NotImplementedException();
        }

        public override string GetWhereClause()
        {
            throw new NotImplementedException();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
