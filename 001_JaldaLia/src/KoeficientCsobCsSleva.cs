/*
 * Multiplies up to two CSOB CelniSklo discounts from HelperSleva into one factor, each defaulting
 * to "1" when it does not apply. The overall discount is used only when ContainsPovinne or
 * ContainsHavarijni is set, and the Povinne-plus-Havarijni discount only when
 * VybranoPovinnePlusHavarijni holds for CSOB. That second value is also stored in Hashtable under
 * "slevapovhav".
 */
using System;
using System.Globalization;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCsobCsSleva : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            var a = "1";
            if (Flags.ContainsPovinne || Flags.ContainsHavarijni)
            {
                var sleva = new HelperSleva(null, EnumPojistovna.CSOB, EnumPojisteni.CelniSklo, Constants.HodnotaSlevaCelkova)
                                 {
                                     Input = Input,
                                     Flags = Flags,
                                     Connection = Connection
                                 };
                sleva.Perform();
                a = sleva.Result;

            }
            var b = "1";
            if (VybranoPovinnePlusHavarijni(EnumPojistovna.CSOB))
            {
                var sleva2 = new HelperSleva(null, EnumPojistovna.CSOB, EnumPojisteni.CelniSklo, Constants.HodnotaSlevaPovinnePlusHavarijni)
                {
                    Input = Input,
                    Flags = Flags,
                    Connection = Connection
                };
                sleva2.Perform();
                b = sleva2.Result;
                // The helper's raw string is stored, not a parsed number.
                Hashtable.Add("slevapovhav", b);
            }
            // Example: a = "0.9" and b = "0.95" give 0.855; with neither discount applied the
            // result is 1 × 1 = 1.
            var val = SafeConverter.ToDouble(a, 1.0) * SafeConverter.ToDouble(b, 1.0);
            Result = val.ToString(CultureInfo.InvariantCulture);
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
