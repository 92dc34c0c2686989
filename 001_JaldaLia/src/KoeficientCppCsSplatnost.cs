/*
 * Delegates the instalment coefficient to one of two other solvers, depending on the insurance
 * flags. The chosen solver shares Input and Connection, and its Result is copied only when it
 * succeeds. Perform never calls the clause methods, which throw NotSupportedException.
 */
using JaldaLia.Common;
using System;

namespace JaldaLia
{
    class KoeficientCppCsSplatnost : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            throw new NotSupportedException();
        }

        public override string GetFromTableClause()
        {
            throw new NotSupportedException();
        }

        public override string GetWhereClause()
        {
            throw new NotSupportedException();
        }

		protected override bool GetSuccessStatus()
		{
			return IsPositiveNumber();
		}

        public override bool CheckPrecondition()
        {
            // With neither flag set, Perform returns without touching Result.
            return Flags.ContainsPovinne || Flags.ContainsHavarijni;
        }

		public override void Perform()
		{
		    if (!CheckPrecondition()) return;

			// If both flags are set, the KoeficientCppPovSplatka branch wins and
			// KoeficientCppHavSplatka is never run.
			if (Flags.ContainsPovinne)
			{
                var koeficientOp = new KoeficientCppPovSplatka() { Input = Input, Connection = Connection };
                koeficientOp.Perform();
				if (koeficientOp.Success)
				{
					Result = koeficientOp.Result;
				}
			}
			else
			{
                var koeficientOp = new KoeficientCppHavSplatka() { Input = Input, Connection = Connection };
                koeficientOp.Perform();
				if (koeficientOp.Success)
				{
					// When the delegate fails, Result keeps its prior value.
					Result = koeficientOp.Result;
				}
			}
		}
	}
}
