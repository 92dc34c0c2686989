namespace JaldaLia
{
    /// <summary>
    /// Reads the CP instalment coefficient from the HAV instalment table, matching the row on the
    /// instalment code. This is the accident branch that KoeficientCpCsSplatnost runs. Success
    /// needs only a value that parses as a double.
    /// </summary>
    internal class KoeficientCpHavSplatka : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamSplatnostKod);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format(Common.Constants.TextFormatKoefField, Common.EnumPojistovna.CP);
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaSplatkyHAV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLFormatEqualsString, Common.Constants.PolickoKod, Input.AsString(Common.Constants.ParamSplatnostKod));
        }

        protected override bool GetSuccessStatus()
        {
            return Common.StringValidator.IsDouble(Result);
        }
    }
}
