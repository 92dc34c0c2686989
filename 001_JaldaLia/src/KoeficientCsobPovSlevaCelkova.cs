/*
 * Multiplies CSOB Povinne discounts from HelperSleva into one factor. The first is the overall
 * discount, computed with the decisive periods passed to the constructor. It is multiplied by the
 * Povinne-plus-Havarijni discount when VybranoPovinnePlusHavarijni holds for CSOB, and by 1
 * otherwise. The overall factor is also recorded in Hashtable under "slevacelkova1" as a double.
 */
using System;
using System.Globalization;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCsobPovSlevaCelkova : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        private readonly RozhodnaDobaCollection _rozhodneDobyPov;

        public KoeficientCsobPovSlevaCelkova(RozhodnaDobaCollection rozhodneDobyPov)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
        }

        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            // Unlike the HAV and CelniSklo discount solvers, this one passes _rozhodneDobyPov to
            // HelperSleva instead of null.
            var a = new HelperSleva(_rozhodneDobyPov, EnumPojistovna.CSOB, EnumPojisteni.Povinne, Constants.HodnotaSlevaCelkova)
                {
                    Input = Input,
                    Flags = Flags,
                    Connection = Connection
                };
            a.Perform();
            double slevacelkova1 = a.ResultAsDouble();
            Hashtable.Add("slevacelkova1", slevacelkova1);
            // PLUS POVINNE HAVARIJNI ///////////////////////
            double slevapovhav = 1;
            // Only the overall factor goes into Hashtable here; the combined factor is not
            // recorded.
            if (VybranoPovinnePlusHavarijni(EnumPojistovna.CSOB))
            {
                var csab = new HelperSleva(_rozhodneDobyPov, EnumPojistovna.CSOB, EnumPojisteni.Povinne, Constants.HodnotaSlevaPovinnePlusHavarijni)
                    {
                        Input = Input,
                        Flags = Flags,
                        Connection = Connection
                    };
                csab.Perform();
                slevapovhav = csab.ResultAsDouble();
            }
            // Example: 0.85 × 0.95 gives 0.8075; without the combined discount the result equals
            // the overall factor.
            double val = slevacelkova1 * slevapovhav;
            Result = val.ToString(CultureInfo.InvariantCulture);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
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
    }
}
