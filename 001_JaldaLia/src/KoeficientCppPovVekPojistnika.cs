/*
 * Computes the CPP coefficient for the policyholder's age. When the input holds an IC, Perform
 * sets a fixed constant and skips the table query. Otherwise the base Perform queries the age
 * table using an age-range WHERE clause, and success requires a numeric result.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppPovVekPojistnika : AbstractKoeficientSolver
    {
        /// <summary>
        /// The age comes from the birth number when present; otherwise it comes from the
        /// foreigner's birth date key.
        /// </summary>
        private int GetVekPojistnika()
        {
            HelperVekPojistnika helperVekPojistnika = new HelperVekPojistnika(EnumPojistovna.CPP);
            if (Input.ContainsKey(Constants.ParamRodneCislo))
            {
                return helperVekPojistnika.Vek(Input.AsString(Constants.ParamRodneCislo));
            }
            return helperVekPojistnika.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

        public override bool CheckPrecondition()
        {
            return InputContainsID();
        }

        public override void Perform()
        {
            // An IC short-circuits the lookup, so GetWhereClause and GetVekPojistnika are never
            // called for it.
            if (Input.ContainsKey(Constants.ParamIC))
            {
                this.Result = Constants.KoefVekIcoCpp;
            }
            else
            {
                base.Perform();
            }
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CPP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVekPojistnikaPOV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLRozmeziVek, GetVekPojistnika());
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
