/*
 * Reads the CSOB coefficient for the ParamZabezpeceniVozidlaKodHAV code from
 * TabulkaZabezpeceniHAV, matched on PolickoKod as a quoted string.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobHavZabezpeceni : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamZabezpeceniVozidlaKodHAV);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaZabezpeceniHAV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEqualsString,
                Constants.PolickoKod, Input.AsString(Constants.ParamZabezpeceniVozidlaKodHAV));
        }

        protected override bool GetSuccessStatus()
        {
            // Success uses StringValidator.IsDouble instead of IsPositiveNumber, which most HAV
            // solvers here use.
            return StringValidator.IsDouble(Result);
        }
    }
}
