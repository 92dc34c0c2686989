/*
 * Computes a risk factor of "1" or "2" from the policyholder's age and the engine power, with no
 * table lookup. Perform never calls the clause methods, which throw NotSupportedException.
 * CheckPrecondition always passes.
 */
using JaldaLia.Common;
using System;

namespace JaldaLia
{
    class KoeficientAxaHavRiziko : AbstractKoeficientSolver
    {
        private int GetVekPojistnika()
        {
            var helperVekPojistnika = new HelperVekPojistnika(EnumPojistovna.AXA);

            // A birth number takes precedence; without one, the birth date given for a foreigner
            // is used.
            return Input.ContainsKey(Constants.ParamRodneCislo)
                ? helperVekPojistnika.Vek(Input.AsString(Constants.ParamRodneCislo))
                : helperVekPojistnika.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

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
            return true;
        }

		public override void Perform()
		{
            // The default is set first, so each early return below leaves "1".
            Result = "1";
            if (!InputContainsID()) return;

            if (!Input.ContainsKey(Constants.ParamVykonMotoru)) return;

            // When ParamIC is present, the factor stays "1" and the age is never computed.
            if (Input.ContainsKey(Constants.ParamIC))
            {
                return;
            }
            int vek = GetVekPojistnika();
			int vykonMotoru = Input.ParamVykonMotoru;

            // Both bounds apply together: age 24 with 111 kW gives "2", while age 25 or 110 kW
            // gives "1".
            if (vek <= 24 && vykonMotoru > 110)
            {
                Result = "2";
            }
		}
	}
}
