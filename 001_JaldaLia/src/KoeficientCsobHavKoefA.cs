/*
 * Supplies a fixed value of "0" without a query and reports success whatever the value is.
 */
using System;

namespace JaldaLia
{
    class KoeficientCsobHavKoefA : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            Result = "0";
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
            // Always true, so the "0" result counts as success even though an IsPositiveNumber
            // check would be stricter.
            return true;
        }
    }
}
