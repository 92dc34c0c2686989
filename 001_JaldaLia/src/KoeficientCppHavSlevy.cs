using JaldaLia.Common.Bonuses;
using JaldaLia.Koeficienty.CPP.HAV;

namespace JaldaLia
{
    /// <summary>
    /// Combines the CPP accident discounts and keeps the total discount, including the bonus, from
    /// going below a floor. The overall discount, the accident discount from
    /// KoeficientCppHavSlevaHav and, when compulsory plus accident is chosen, the combined-product
    /// discount are multiplied together. The bonus comes from KoeficientCppHavBonus, using the
    /// decision periods passed to the constructor. The returned value excludes the bonus, which is
    /// used only to test and adjust the floor.
    /// </summary>
    internal class KoeficientCppHavSlevy : AbstractKoeficientSolver, IHAVBonusKoefinicent
    {
        /// <summary>
        /// The decision periods are handed to a new bonus solver on each Perform.
        /// </summary>
        private readonly RozhodnaDobaCollection rozhodneDobyHav;

        public KoeficientCppHavSlevy(RozhodnaDobaCollection rozhodneDobyHav)
        {
            this.rozhodneDobyHav = rozhodneDobyHav;
        }

        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            var slevaHav = new HelperSleva(null, Common.EnumPojistovna.CPP, Common.EnumPojisteni.Havarijni, Common.Constants.HodnotaSlevaCelkova);
            slevaHav.Input = Input;
            slevaHav.Connection = Connection;
            slevaHav.Perform();

            var sleva1 = slevaHav.ResultAsDouble();
            var koefSlevaHav = new KoeficientCppHavSlevaHav();
            koefSlevaHav.Input = Input;
            koefSlevaHav.Connection = Connection;
            koefSlevaHav.Perform();

            var sleva2 = koefSlevaHav.ResultAsDouble();
            Hashtable.Add("slevahav", sleva2);

            var sleva3 = 1.0;

            //vybrano POV+HAV
            if (VybranoPovinnePlusHavarijni(Common.EnumPojistovna.CPP))
            {
                var slevaPovinnePlusHavarijni = new HelperSleva(null, Common.EnumPojistovna.CPP, Common.EnumPojisteni.Havarijni, Common.Constants.HodnotaSlevaPovinnePlusHavarijni);
                slevaPovinnePlusHavarijni.Input = Input;
                slevaPovinnePlusHavarijni.Connection = Connection;
                slevaPovinnePlusHavarijni.Perform();

                sleva3 = slevaPovinnePlusHavarijni.ResultAsDouble();
            }
            var bonus = new KoeficientCppHavBonus(rozhodneDobyHav);
            bonus.Input = Input;
            bonus.Connection = Connection;
            bonus.Perform();
            var koefVyslednyBonus = bonus.ResultAsDouble();
            // Stored even when the combination is not chosen, in which case the value is 1.0.
            Hashtable.Add("slevapovhav", sleva3);

            var slevaKVS = sleva1 * sleva2 * sleva3;
            var slevaVysledna = slevaKVS * koefVyslednyBonus;

            // Example: factors 0.8, 0.9 and 1.0 give 0.72, and a bonus of 0.8 makes the total
            // 0.576. If that is below the floor, slevaKVS becomes the floor divided by 0.8, so
            // slevaKVS times the bonus equals the floor.
            if (slevaVysledna < Common.Constants.KoefMaxObchodSlevaCPP)
            {
                // provest obchodni upravu maximalni slevy
                slevaKVS = Common.Constants.KoefMaxObchodSlevaCPP / koefVyslednyBonus;
            }

            Result = slevaKVS.ToString(System.Globalization.CultureInfo.InvariantCulture);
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
