/*
 * Passes the purchase price from the input straight through as the result, with no table lookup.
 * Perform never calls the clause methods, which throw NotSupportedException. Success requires a
 * non-negative integer string.
 */
using JaldaLia.Common;
using System;

namespace JaldaLia
{
    class KoeficientAxaHavPojistnaCastka : AbstractKoeficientSolver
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
			return StringValidator.IsNonNegativeInteger(Result);
		}

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPorizovaciCenaHAV);
        }

		public override void Perform()
		{
		    if (!CheckPrecondition()) return;

			// The value is not converted, so text such as "350000.5" fails the integer check in
			// GetSuccessStatus.
			Result = Input.AsString(Constants.ParamPorizovaciCenaHAV);
		}
	}
}
