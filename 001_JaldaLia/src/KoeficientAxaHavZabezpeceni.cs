/*
 * Looks up a vehicle security coefficient from TabulkaZabezpeceniHAV. It matches the security code
 * against PolickoKod, and success accepts any value that StringValidator parses as a double.
 */
using JaldaLia.Common;

namespace JaldaLia
{
	class KoeficientAxaHavZabezpeceni : AbstractKoeficientSolver
	{
		public override string GetSelectFieldsClause()
		{
			return string.Format("KOEF_{0}", EnumPojistovna.AXA);
		}

		public override string GetFromTableClause()
		{
            return Constants.TabulkaZabezpeceniHAV;
		}

        public override string GetWhereClause()
        {
			var bonus = Input.AsString(Constants.ParamZabezpeceniVozidlaKodHAV);
            // The security code is quoted as a string equality.
            return string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, bonus);
        }

		protected override bool GetSuccessStatus()
		{
            return StringValidator.IsDouble(Result);
		}

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamZabezpeceniVozidlaKodHAV);
        }
    }
}
