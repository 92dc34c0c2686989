/*
 * Finds the vehicle group (VOZ_SKU) for a vehicle code in the insurer's compulsory-insurance
 * amount table at the minimum limit. It runs only when a code was given, and any non-empty result
 * counts as found.
 */
using JaldaLia.Common;

namespace JaldaLia.Koeficienty.Vseobecne
{
    public class HelperSkupinaVozidla : AbstractKoeficientSolver
    {
        readonly EnumPojistovna _pojistovna;

        readonly string _kodVozidla;

        public HelperSkupinaVozidla(EnumPojistovna pojistovna, string kodVozidla)
        {
            _pojistovna = pojistovna;
            _kodVozidla = kodVozidla;
        }

        public override bool CheckPrecondition()
        {
            return !string.IsNullOrEmpty(_kodVozidla);
        }

        public override string GetSelectFieldsClause()
        {
            return "VOZ_SKU";
        }

        public override string GetFromTableClause()
        {
            // The minimum-limit table is always used here, regardless of the limit the customer
            // chose.
            return TableNameSolver.TableName(EnumKoeficient.Castka, EnumPojisteni.Povinne, _pojistovna, EnumPojistnyLimitPOV.Minimalni);
        }

        public override string GetWhereClause()
        {
            // Single quotes in the code are doubled before it is placed in the quoted KOD_VOZIDLA
            // literal.
            var kodVozidla = _kodVozidla == null ? null : _kodVozidla.Replace("'", "''");
            return string.Format("KOD_VOZIDLA = '{0}'", kodVozidla);
        }

        protected override bool GetSuccessStatus()
        {
            return Result != string.Empty;
        }
    }
}
