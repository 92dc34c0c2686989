namespace JaldaLia
{
    /// <summary>
    /// Passes the HAV purchase price from Input through as the result, with no lookup. Success
    /// requires a positive integer, so zero or a decimal value fails.
    /// </summary>
    internal class KoeficientCpHavPojistnaCastka : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamPorizovaciCenaHAV);
        }

        public override void Perform()
        {
            // A missing price leaves Result as it was.
            if (!CheckPrecondition())
            {
                return;
            }
            Result = Input.AsString(Common.Constants.ParamPorizovaciCenaHAV);
        }

        public override string GetSelectFieldsClause()
        {
            throw new System.NotImplementedException();
        }

        public override string GetFromTableClause()
        {
            throw new System.NotImplementedException();
        }

        public override string GetWhereClause()
        {
            throw new System.NotImplementedException();
        }

        protected override bool GetSuccessStatus()
        {
            return Common.StringValidator.IsPositiveInteger(Result);
        }
    }
}
