/*
 * Looks up a policyholder age coefficient from TabulkaVekPojistnikaHAV by age range. Perform
 * bypasses the lookup with "1" when ParamIC is present. Otherwise the age comes from the birth
 * number or, without one, from the birth date given for a foreigner. Success requires a positive
 * number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavVekPojistnika : AbstractKoeficientSolver
    {
        private int GetVekPojistnika()
        {
            var helperVekPojistnika = new HelperVekPojistnika(EnumPojistovna.AXA);

            return Input.ContainsKey(Constants.ParamRodneCislo)
            ? helperVekPojistnika.Vek(Input.AsString(Constants.ParamRodneCislo))
            : helperVekPojistnika.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

		public override string GetSelectFieldsClause()
		{
            return string.Format("KOEF_{0}", EnumPojistovna.AXA);
		}

		public override string GetFromTableClause()
		{
            return Constants.TabulkaVekPojistnikaHAV;
		}

        public override string GetWhereClause()
        {
            int vek = GetVekPojistnika();
            // The age is computed each time the where clause is built.
            return string.Format(Constants.SQLRozmeziVek, vek);
        }

		protected override bool GetSuccessStatus()
		{
			return IsPositiveNumber();
		}

        public override bool CheckPrecondition()
        {
            return InputContainsID();
        }

		public override void Perform()
		{
			// When ParamIC is present, no age is computed and the inherited lookup is skipped.
			if (Input.ContainsKey(Constants.ParamIC))
			{
                Result = "1";
                return;
			}

			base.Perform();
		}
	}
}
