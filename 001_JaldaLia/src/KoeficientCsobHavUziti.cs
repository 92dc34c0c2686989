/*
 * Reads the CSOB coefficient for the ParamUzitiVozidlaKod code from TabulkaVozidlaUzitiHAV;
 * KoeficientCsobHavKaskoTotal multiplies it into its product.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobHavUziti : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamUzitiVozidlaKod);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVozidlaUzitiHAV;
        }

        public override string GetWhereClause()
        {
            // Same lookup pattern as KoeficientCsobPovUziti; the two differ only in the table and
            // the success check.
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, Input.AsString(Constants.ParamUzitiVozidlaKod));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
