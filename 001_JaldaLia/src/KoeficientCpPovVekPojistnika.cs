/*
 * Computes the CP policyholder-age coefficient. For OSO vehicles it looks up KOEF_CP in the age
 * table by the holder's computed age. Holders with ParamIC get the fixed Constants.KoefVekIcoCp,
 * and every other vehicle kind gets 1.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    internal class KoeficientCpPovVekPojistnika : AbstractKoeficientSolver
    {
        /// <summary>
        /// A birth number takes precedence; otherwise the age comes from ParamCizinecDatumNarozeni
        /// read through AsDateTime.
        /// </summary>
        private int GetVekPojistnika()
        {
            var helper = new HelperVekPojistnika(EnumPojistovna.CP);

            if (Input.ContainsKey(Constants.ParamRodneCislo))
            {
                return helper.Vek(Input.AsString(Constants.ParamRodneCislo));
            }

            return helper.Vek(Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
        }

        public override bool CheckPrecondition()
        {
            return InputContainsID() && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
        }

        public override void Perform()
        {
            string param = Input.AsString(Constants.ParamDruhVozidlaKod);

            // The IC check runs only for OSO, so a non-OSO holder with IC still gets 1.
            if (param.Equals("OSO"))
            {
                if (Input.ContainsKey(Constants.ParamIC))
                {
                    Result = Constants.KoefVekIcoCp;
                    return;
                }

                base.Perform();
            }
            else
            {
                Result = "1";
            }
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CP);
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
            return IsPositiveNumber();
        }
    }
}
