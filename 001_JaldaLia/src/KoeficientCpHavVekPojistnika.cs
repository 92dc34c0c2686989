/*
 * Works out the CP HAV age coefficient for vehicle code "OSO". With ParamIC a fixed constant is
 * used; otherwise base.Perform runs, and this class gives KOEF_CP from
 * Constants.TabulkaVekPojistnikaHAV with an age condition. Other codes get "1".
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCpHavVekPojistnika : AbstractKoeficientSolver
    {
        /// <summary>
        /// Uses ParamRodneCislo when it is present, and otherwise ParamCizinecDatumNarozeni; the
        /// helper is built for CP.
        /// </summary>
        private int GetVekPojistnika()
        {
            var helper = new HelperVekPojistnika(EnumPojistovna.CP);
            if (!this.Input.ContainsKey(Constants.ParamRodneCislo))
                return helper.Vek(this.Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
            else
                return helper.Vek(this.Input.AsString(Constants.ParamRodneCislo));
        }

        public override bool CheckPrecondition()
        {
            // Perform calls Equals on the vehicle code, so this check on the key guards that call.
            return InputContainsID() && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
        }

        public override void Perform()
        {
            var vozidloKategotire = Input.AsString(Constants.ParamDruhVozidlaKod);
            // This is an exact, case-sensitive match, so "oso" or any other code falls through to
            // "1".
            if (vozidloKategotire.Equals("OSO"))
            {
                if (Input.ContainsKey(Constants.ParamIC))
                    this.Result = Constants.KoefVekIcoCpHAV;
                else 
                    base.Perform();
                
                    
            }else
            {
                this.Result = "1";
            }
        }

        public override string GetSelectFieldsClause()
        {
            return String.Format("KOEF_{0}", EnumPojistovna.CP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVekPojistnikaHAV;
        }

        public override string GetWhereClause()
        {
            // The age is computed again on each call and put into the SQLRozmeziVek pattern.
            return string.Format(Constants.SQLRozmeziVek, GetVekPojistnika());
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
