namespace JaldaLia
{
    /// <summary>
    /// Reads the CP coefficient for the vehicle's security equipment from the HAV security table,
    /// matching the row on the security code from Input. Unlike most of these solvers, success only
    /// needs Result to parse as a double.
    /// </summary>
    internal class KoeficientCpHavZabezpeceni : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamZabezpeceniVozidlaKodHAV);
        }

        public override string GetSelectFieldsClause()
        {
            return $"KOEF_{Common.EnumPojistovna.CP}";
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaZabezpeceniHAV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoKod, Input.AsString(Common.Constants.ParamZabezpeceniVozidlaKodHAV));
        }

        protected override bool GetSuccessStatus()
        {
            return Common.StringValidator.IsDouble(Result);
        }
    }
}
