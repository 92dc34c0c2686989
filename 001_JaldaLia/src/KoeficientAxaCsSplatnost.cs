/*
 * Delegates the instalment coefficient to one of two other solvers, depending on the insurance
 * flags. The delegate shares this instance's Input and Connection, and its Result is copied only
 * when it reports success. Perform never calls the clause methods, which throw
 * NotSupportedException.
 */
using JaldaLia.Common;
using System;

namespace JaldaLia
{
	class KoeficientAxaCsSplatnost : AbstractKoeficientSolver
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
            // Flags must mark at least one of the two insurance types; otherwise Perform leaves
            // Result untouched.
            return Flags.ContainsPovinne || Flags.ContainsHavarijni;
        }

		public override void Perform()
		{
		    if (!CheckPrecondition()) return;

			// When both flags are set, the KoeficientAxaPovSplatka solver is used and the other
			// type is ignored.
			if (Flags.ContainsPovinne)
			{
                var koeficientOp = new KoeficientAxaPovSplatka() { Input = Input, Connection = Connection };
                koeficientOp.Perform();
				if (koeficientOp.Success)
				{
					// If the delegate fails, this line is skipped and Result keeps whatever value
					// it already had.
					Result = koeficientOp.Result;
				}
			}
			else
			{
                var koeficientOp = new KoeficientAxaHavSplatka() { Input = Input, Connection = Connection };
                koeficientOp.Perform();
				if (koeficientOp.Success)
				{
					Result = koeficientOp.Result;
				}
			}
		}
	}
}
