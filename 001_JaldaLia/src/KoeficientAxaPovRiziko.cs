/*
 * Works out the AXA POV risk coefficient in code rather than from a table. Result is "1" by
 * default and "2" when the age and engine-power rule below matches. The age comes from
 * GetVekPojistnika through HelperVekPojistnika, and success needs a positive number.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaPovRiziko : AbstractKoeficientSolver
    {
        /// <summary>
        /// Uses ParamRodneCislo when it is present, and otherwise falls back to
        /// ParamCizinecDatumNarozeni read as a date.
        /// </summary>
        private int GetVekPojistnika()
        {
            var helper = new HelperVekPojistnika(EnumPojistovna.AXA);
            if (!this.Input.ContainsKey(Constants.ParamRodneCislo))
                return helper.Vek(this.Input.AsDateTime(Constants.ParamCizinecDatumNarozeni));
            else
                return helper.Vek(this.Input.AsString(Constants.ParamRodneCislo));
        }
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            // This default stays when InputContainsID fails or ParamVykonMotoru is missing.
            Result = "1";
            if (InputContainsID() && Input.ContainsKey(Constants.ParamVykonMotoru))
            {
                if (Input.ContainsKey(Constants.ParamIC))
                {
                    // When ParamIC is present the age rule is skipped and Result stays "1".
                    return;
                }
                int mVekPojistnika = GetVekPojistnika();
                int iVykonMotoru = Input.ParamVykonMotoru;
                //pokud je pojistnik mladsi 25 let a vykon motoru ma vice nez 110 kw
                if (mVekPojistnika <= 24 && iVykonMotoru > 110)
                {
                    // For example, age 24 with 111 kW gives "2", while age 25 or exactly 110 kW
                    // keeps "1".
                    Result = "2";
                }
            }
        }

        public override string GetSelectFieldsClause()
        {
            throw new NotImplementedException();
        }

        public override string GetFromTableClause()
        {
            throw new NotImplementedException();
        }

        public override string GetWhereClause()
        {
            throw new NotImplementedException();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
