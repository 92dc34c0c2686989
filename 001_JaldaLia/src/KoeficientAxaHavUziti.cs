/*
 * Looks up a usage coefficient from TabulkaVozidlaUzitiHAV. It matches the usage code against
 * PolickoKod and reads the column named KOEF_ plus a fixed EnumPojistovna member, and success
 * requires a positive number.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientAxaHavUziti : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVozidlaUzitiHAV;
        }

        public override string GetWhereClause()
        {
            var poleTabulky = Constants.PolickoKod;
            // The usage code is quoted as a string equality.
            return string.Format(Constants.SQLFormatEqualsString, poleTabulky, Input.AsString(Constants.ParamUzitiVozidlaKod));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamUzitiVozidlaKod);
        }
    }
}
