namespace JaldaLia
{
    /// <summary>
    /// Reads the CPP accident postcode coefficient from the HAV_CPP column of the postcode table.
    /// The row is matched with an integer comparison on the sector row id from Input. Success
    /// requires a positive number.
    /// </summary>
    internal class KoeficientCppHavPsc : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamPsc);
        }

        public override string GetSelectFieldsClause()
        {
            return $"HAV_{Common.EnumPojistovna.CPP}";
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLFormatEqualsInt, Common.Constants.PolickoPscRowId, Input.AsString(Common.Constants.ParamCzechSectorRowId));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
