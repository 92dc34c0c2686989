/*
 * Computes AXA's total compulsory-insurance discount without querying a table itself. Perform runs
 * HelperSleva for the total-discount code and, when AXA compulsory plus accident cover is chosen,
 * a second HelperSleva for the combined-cover code, then multiplies the two. The clause methods
 * return empty strings because this solver runs no query of its own.
 */
using System.Globalization;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientAxaPovSlevaCelkova : AbstractKoeficientSolver, IPOVBonusKoeficient
    {
        readonly RozhodnaDobaCollection _rozhodneDobyPov;

        public KoeficientAxaPovSlevaCelkova(RozhodnaDobaCollection rozhodneDobyPov)
        {
            _rozhodneDobyPov = rozhodneDobyPov;
        }

        public override bool CheckPrecondition()
        {
            return true;
        }

        public override void Perform()
        {
            // Each helper must get this solver's Input and Connection before Perform, because it
            // reads the same inputs and runs its own lookup.
            var ss = new HelperSleva(_rozhodneDobyPov, Common.EnumPojistovna.AXA, EnumPojisteni.Povinne, Constants.HodnotaSlevaCelkova)
            {
                Input = Input,
                Connection = Connection
            };
            ss.Perform();
            var slevaCelkova = ss.ResultAsDouble();
            // Defaults to 1 so that without combined cover the total discount passes through
            // unchanged.
            var slevahPovHav = 1.0;

            if (VybranoPovinnePlusHavarijni(EnumPojistovna.AXA))
            {
                var sph = new HelperSleva(_rozhodneDobyPov, EnumPojistovna.AXA, EnumPojisteni.Povinne, Constants.HodnotaSlevaPovinnePlusHavarijni)
                {
                    Input = Input,
                    Connection = Connection
                };
                sph.Perform();
                slevahPovHav = sph.ResultAsDouble();
            }

            // Example: a total discount of 0.9 and a combined-cover discount of 0.95 give 0.855.
            // The result is formatted with the invariant culture so it always uses a dot.
            var res = slevaCelkova * slevahPovHav;
            Result = res.ToString(CultureInfo.InvariantCulture);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override string GetSelectFieldsClause()
        {
            return string.Empty;
        }

        public override string GetFromTableClause()
        {
            return string.Empty;
        }

        public override string GetWhereClause()
        {
            return string.Empty;
        }
    }
}
