namespace JaldaLia
{
    /// <summary>
    /// Finds the CP windscreen coefficient in the KOEF_CS_CP table. The premium column is picked by
    /// vehicle kind, and the row is matched on the windscreen limit taken from Input. A vehicle
    /// kind with no matching column gets an empty result and no lookup.
    /// </summary>
    internal class KoeficientCpCsCelniSklo : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Input.GetLimitParamNameCelniSklo(Common.EnumPojistovna.CP)) && Input.ContainsKey(Common.Constants.ParamDruhVozidlaKod);
        }

        public override void Perform()
        {
            // An empty field name means the vehicle kind has no column, so Result is set empty and
            // the base Perform is skipped.
            if (GetSelectFieldsClause().Equals(string.Empty))
            {
                Result = string.Empty;
            }
            else
            {
                base.Perform();
            }
        }

        public override string GetSelectFieldsClause()
        {
            var druhVozidla = Input.AsString(Common.Constants.ParamDruhVozidlaKod);
            // OSO maps to the up-to-3.5 t column, and NAK, BUS and TAH map to the over-3.5 t
            // column; any other kind gets an empty name.
            if (druhVozidla.Equals("OSO"))
            {
                return Common.Constants.PolickoPojistneDo35T;
            }
            var vozidlaNad35T = new System.Collections.Generic.List<string> { "NAK", "BUS", "TAH" };
            if (vozidlaNad35T.Contains(druhVozidla))
            {
                return Common.Constants.PolickoPojistneNad35T;
            }
            return string.Empty;
        }

        public override string GetFromTableClause()
        {
            return $"KOEF_CS_{Common.EnumPojistovna.CP}";
        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLFormatEquals, Common.Constants.PolickoLimitCelniSklo, Input.LimitCelniSklo(Common.EnumPojistovna.CP));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
