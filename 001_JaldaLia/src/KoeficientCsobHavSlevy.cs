/*
 * Multiplies three CSOB Havarijni discounts from HelperSleva into one factor: the overall one, the
 * Havarijni one, and the Povinne-plus-Havarijni one. The last is used only when
 * VybranoPovinnePlusHavarijni holds for CSOB; otherwise it counts as 1. The overall and combined
 * factors are also recorded in Hashtable as doubles.
 */
using System;
using System.Globalization;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobHavSlevy : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            var a = new HelperSleva(null, EnumPojistovna.CSOB, EnumPojisteni.Havarijni, Constants.HodnotaSlevaCelkova)
                {
                    Input = Input,
                    Flags = Flags,
                    Connection = Connection
                };
            a.Perform();
            double slevacelkova = a.ResultAsDouble();
            // Stored as a double, unlike the strings that KoeficientCsobHavKaskoTotal stores;
            // slevahav below is not stored at all.
            Hashtable.Add("slevacelkova", slevacelkova);
            var b = new HelperSleva(null, EnumPojistovna.CSOB, EnumPojisteni.Havarijni, Constants.HodnotaSlevaHavarijni)
                {
                    Input = Input,
                    Flags = Flags,
                    Connection = Connection
                };
            b.Perform();
            double slevahav = b.ResultAsDouble();
            // PLUS POVINNE HAVARIJNI ///////////////////////
            double slevapovhav = 1;
            if (VybranoPovinnePlusHavarijni(EnumPojistovna.CSOB))
            {
                var csab = new HelperSleva(null, EnumPojistovna.CSOB, EnumPojisteni.Havarijni, Constants.HodnotaSlevaPovinnePlusHavarijni)
                    {
                        Input = Input,
                        Flags = Flags,
                        Connection = Connection
                    };
                csab.Perform();
                slevapovhav = csab.ResultAsDouble();
            }
            // Added even when the combined discount does not apply, so the key is present with
            // value 1.
            Hashtable.Add("slevapovhav", slevapovhav);
            // Example: 0.9 × 0.95 × 1 gives 0.855, written with a dot by the invariant culture.
            double val = slevacelkova * slevahav * slevapovhav;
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
