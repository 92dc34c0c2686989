/*
 * Gives AXA's compulsory-insurance coefficient for the holder's age. A company ID short-circuits
 * to a fixed constant. Otherwise the age comes from the birth number, or from a foreigner's birth
 * date, and selects a row by age range.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaPovVekPojistnika : AbstractKoeficientSolver
    {
        int GetVekPojistnika()
        {
            var vp = new HelperVekPojistnika(EnumPojistovna.AXA);
            if (Input.ContainsKey(Constants.ParamRodneCislo))
            {
                return vp.Vek(Input.AsString(Constants.ParamRodneCislo));
            }
            return vp.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

        public override bool CheckPrecondition()
        {
            return InputContainsID();
        }

        public override void Perform()
        {
            // Companies have no age, so they get the fixed AXA company coefficient and the table
            // is not queried.
            if (Input.ContainsKey(Constants.ParamIC))
            {
                Result = Constants.KoefVekIcoAxa;
                return;
            }

            base.Perform();
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVekPojistnikaPOV;
        }

        public override string GetWhereClause()
        {
            // The age is computed here and inserted into the age-range condition.
            return string.Format(Constants.SQLRozmeziVek, GetVekPojistnika());
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
