namespace JaldaLia
{
    /// <summary>
    /// Reads the CPP coefficient for how the vehicle is used from the HAV vehicle-use table,
    /// matching the row on the use code from Input. The KOEF_CPP column name comes from the enum
    /// member's name. Success requires a positive number.
    /// </summary>
    internal class KoeficientCppHavUziti : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamUzitiVozidlaKod);
        }

        public override string GetSelectFieldsClause()
        {
            return $"KOEF_{Common.EnumPojistovna.CPP}";
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaVozidlaUzitiHAV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoKod, Input.AsString(Common.Constants.ParamUzitiVozidlaKod));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
