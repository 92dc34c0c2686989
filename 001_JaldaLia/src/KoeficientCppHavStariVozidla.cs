namespace JaldaLia
{
    /// <summary>
    /// Reads the CPP accident coefficient for vehicle age from the HAV vehicle-age table. The
    /// production year is formatted into a year-range condition.
    /// </summary>
    internal class KoeficientCppHavStariVozidla : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamStariVozidla) && Input.ContainsKey(Common.Constants.ParamRokVyrobyVozidla);
        }

        public override string GetSelectFieldsClause()
        {
            return $"KOEF_{Common.EnumPojistovna.CPP}";
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaStariVozidlaHAV;
        }

        public override string GetWhereClause()
        {
            var rokMin = Input.ParamRokVyrobyVozidla;
            // Production years more than 15 years before the current year are raised to that year,
            // so a 20-year-old vehicle is looked up as if it were 15 years old.
            var rokMinHav = System.DateTime.Today.Year - 15;
            if (rokMin < rokMinHav)
            {
                rokMin = rokMinHav;
            }

            return string.Format(Common.Constants.SQLRozmeziRoky, rokMin);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
