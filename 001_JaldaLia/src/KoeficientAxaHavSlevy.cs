/*
 * Multiplies up to three discount factors, each obtained from a HelperSleva run against the same
 * Input and Connection, and returns the product as invariant-culture text. Perform never calls the
 * clause methods, which throw NotSupportedException. CheckPrecondition always passes.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavSlevy : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            throw new System.NotSupportedException();
        }

        public override string GetFromTableClause()
        {
            throw new System.NotSupportedException();
        }

        public override string GetWhereClause()
        {
            throw new System.NotSupportedException();
        }

		protected override bool GetSuccessStatus()
		{
			return IsPositiveNumber();
		}

        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            // This is the only helper that also receives Flags.
            HelperSleva helperSleva = new HelperSleva(null, EnumPojistovna.AXA, EnumPojisteni.Havarijni, Constants.HodnotaSlevaCelkova)
            {
                Input = Input,
                Flags = Flags,
                Connection = Connection
            };
            helperSleva.Perform();
            double slevaCelkova = helperSleva.ResultAsDouble();

            HelperSleva helperSlevaContainsHavarijni = new HelperSleva(null, EnumPojistovna.AXA, EnumPojisteni.Havarijni, Constants.HodnotaSlevaHavarijni)
            {
                Input = Input,
                Connection = Connection
            };
            helperSlevaContainsHavarijni.Perform();
            double slevaHavarijni = helperSlevaContainsHavarijni.ResultAsDouble();

            // The neutral factor 1 means that when the combined selection is absent, the product
            // is made of the first two factors only.
            double slevaHavarijniPlusPovinne = 1d;
            if (VybranoPovinnePlusHavarijni(EnumPojistovna.AXA))
            {
                HelperSleva helperSlevaPovinneHavarijni = new HelperSleva(null, EnumPojistovna.AXA, EnumPojisteni.Havarijni, Constants.HodnotaSlevaPovinnePlusHavarijni)
                {
                    Input = Input,
                    Connection = Connection
                };
                helperSlevaPovinneHavarijni.Perform();

                slevaHavarijniPlusPovinne = helperSlevaPovinneHavarijni.ResultAsDouble();                
            }

            // For example, 0.9 * 0.95 * 1 gives "0.855". The invariant culture keeps '.' as the
            // decimal separator whatever the thread culture is.
            Result = (slevaCelkova * slevaHavarijni * slevaHavarijniPlusPovinne).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
