/*
 * Looks up the CPP coefficient for vehicle usage by selecting the KOEF_CPP column from the usage
 * table. The row is the one whose code field equals the usage code in the input. The lookup is
 * skipped when that code is absent, and it succeeds only on a numeric result.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppPovUziti : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamUzitiVozidlaKod);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CPP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaVozidlaUzitiPOV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, Input.AsString(Constants.ParamUzitiVozidlaKod));
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
