/*
 * Looks up AXA's compulsory-insurance coefficient for the vehicle-use code from the vehicle-use
 * table, reading the KOEF_AXA column. The code is matched on KOD with single quotes doubled, and
 * any numeric result counts as success.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaPovUziti : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamUzitiVozidlaKod);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVozidlaUzitiPOV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, SqlText(Input.AsString(Constants.ParamUzitiVozidlaKod)));
        }

        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
