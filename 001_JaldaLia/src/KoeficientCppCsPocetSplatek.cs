/*
 * Derives an instalment count directly from the payment frequency code, with no table lookup.
 * Perform never calls the clause methods, which throw NotSupportedException. Success requires a
 * positive number.
 */
using JaldaLia.Common;
using System;

namespace JaldaLia
{
    class KoeficientCppCsPocetSplatek : AbstractKoeficientSolver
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
            return Input.ContainsKey(Constants.ParamSplatnostKod);
        }

		public override void Perform()
		{
		    if (!CheckPrecondition()) return;

			string splatnostKod = Input.AsString(Constants.ParamSplatnostKod);
			// Takes characters 3 and 4 of the code and removes every '0', so "04" becomes "4" and
			// "00" becomes an empty string that fails success. A code shorter than five characters
			// makes Substring throw.
			Result = splatnostKod.Substring(3, 2).Replace("0", "");
		}
	}
}
