using System;
using System.Globalization;

namespace JaldaLia
{
    /// <summary>
    /// Combines the CP accident discounts into one multiplier. The factors are the overall
    /// discount, the accident discount and, when compulsory plus accident is chosen, the
    /// combined-product discount. Each factor comes from its own HelperSleva run on this instance's
    /// Input and Connection. The accident factor and, when present, the combined factor are also
    /// stored in Hashtable under fixed keys.
    /// </summary>
    internal class KoeficientCpHavSlevy : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            var slevaCelkova = new HelperSleva(null, Common.EnumPojistovna.CP, Common.EnumPojisteni.Havarijni, Common.Constants.HodnotaSlevaCelkova);
            slevaCelkova.Input = Input;
            slevaCelkova.Connection = Connection;
            slevaCelkova.Perform();
            var sleva1 = slevaCelkova.ResultAsDouble();

            var slevaHav = new HelperSleva(null, Common.EnumPojistovna.CP, Common.EnumPojisteni.Havarijni, Common.Constants.HodnotaSlevaHavarijni);
            slevaHav.Input = Input;
            slevaHav.Connection = Connection;
            slevaHav.Perform();
            var slevaHavarijni = slevaHav.ResultAsDouble();

            Hashtable.Add("slevahav", slevaHavarijni);

            // Stays 1.0 when the combination is not chosen, so it leaves the product unchanged.
            var slevaPovezaneVozidloTotal = 1.0;

            //vybrano POV+HAV
            if (VybranoPovinnePlusHavarijni(Common.EnumPojistovna.CP))
            {
                var slevaPovinnePlusHavarijni = new HelperSleva(null, Common.EnumPojistovna.CP, Common.EnumPojisteni.Havarijni, Common.Constants.HodnotaSlevaPovinnePlusHavarijni);
                slevaPovinnePlusHavarijni.Input = Input;
                slevaPovinnePlusHavarijni.Connection = Connection;
                slevaPovinnePlusHavarijni.Perform();
                slevaPovezaneVozidloTotal = slevaPovinnePlusHavarijni.ResultAsDouble();

                Hashtable.Add("slevapovhav1", slevaPovezaneVozidloTotal);
            }

            // For example, 0.9 × 0.95 × 1.0 gives 0.855.
            double slevaVysledna = sleva1 * slevaHavarijni * slevaPovezaneVozidloTotal;
            // Invariant culture keeps a dot as the decimal separator, so the string reads the same
            // under any locale.
            Result = slevaVysledna.ToString(CultureInfo.InvariantCulture);
        }

        public override string GetSelectFieldsClause()
        {
            throw new System.NotImplementedException();
        }

        public override string GetFromTableClause()
        {
            throw new System.NotImplementedException();
        }

        public override string GetWhereClause()
        {
            throw new System.NotImplementedException();
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
