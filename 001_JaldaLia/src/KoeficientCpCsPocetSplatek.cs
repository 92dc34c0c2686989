namespace JaldaLia
{
    /// <summary>
    /// Derives the number of instalments directly from the instalment code, with no table lookup,
    /// so the three clause methods are not used by Perform.
    /// </summary>
    internal class KoeficientCpCsPocetSplatek : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Common.Constants.ParamSplatnostKod);
        }

        public override void Perform()
        {
            if (!CheckPrecondition())
            {
                return;
            }

            var splatnost = Input.AsString(Common.Constants.ParamSplatnostKod);
            // Takes the two characters starting at index 3 and removes every zero, so "04" in that
            // position gives "4"; a code shorter than five characters makes Substring throw.
            Result = splatnost.Substring(3, 2).Replace("0", string.Empty);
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
            return IsPositiveNumber();
        }
    }
}
