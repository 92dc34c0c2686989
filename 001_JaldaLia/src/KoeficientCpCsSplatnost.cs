namespace JaldaLia
{
    /// <summary>
    /// Delegates the CP instalment coefficient to either the compulsory solver or the accident
    /// solver, chosen by Flags, and copies the child's result back. The child receives this
    /// instance's Input, Flags and Connection before its Perform runs.
    /// </summary>
    internal class KoeficientCpCsSplatnost : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Flags.ContainsPovinne || Flags.ContainsHavarijni;
        }

        public override void Perform()
        {
            if (!CheckPrecondition())
            {
                return;
            }

            // When both insurance types are flagged, only the compulsory solver runs.
            if (Flags.ContainsPovinne)
            {
                var koefPov = new KoeficientCpPovSplatka();
                koefPov.Input = Input;
                koefPov.Flags = Flags;
                koefPov.Connection = Connection;
                koefPov.Perform();
                // A failed child leaves this solver's Result as it was.
                if (koefPov.Success)
                {
                    Result = koefPov.Result;
                }
            }
            else
            {
                var koefHav = new KoeficientCpHavSplatka();
                koefHav.Input = Input;
                koefHav.Flags = Flags;
                koefHav.Connection = Connection;
                koefHav.Perform();
                if (koefHav.Success)
                {
                    Result = koefHav.Result;
                }
            }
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
