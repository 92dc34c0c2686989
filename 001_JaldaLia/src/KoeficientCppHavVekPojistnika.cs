namespace JaldaLia
{
    /// <summary>
    /// Reads the CPP accident coefficient for the policyholder's age from the HAV age table, using
    /// an age computed from the birth number or the foreign date of birth. When a company ID is
    /// present, the lookup is skipped and the coefficient is fixed at "1".
    /// </summary>
    internal class KoeficientCppHavVekPojistnika : AbstractKoeficientSolver
    {
        private int GetVekPojistnika()
        {
            var helperVekPojistnika = new HelperVekPojistnika(Common.EnumPojistovna.CPP);
            // The birth number is preferred, and the foreign date of birth is the fallback.
            if (!Input.ContainsKey(Common.Constants.ParamRodneCislo))
            {
                return helperVekPojistnika.Vek(Input.AsDateTime(Common.Constants.ParamCizinecDatumNarozeni));
            }
            return helperVekPojistnika.Vek(Input.AsString(Common.Constants.ParamRodneCislo));
        }

        public override bool CheckPrecondition()
        {
            return InputContainsID();
        }

        public override void Perform()
        {
            // The company-ID check runs first, so it applies even when a birth number is also
            // present.
            if (Input.ContainsKey(Common.Constants.ParamIC))
            {
                Result = "1"; // Vek v soucinnosti s IC se ridi podle Vek v pripade FO. Ziskam k nemu koeficient "1"           
            }
            else
            {
                base.Perform();
            }
        }

        public override string GetSelectFieldsClause()
        {
            return $"KOEF_{Common.EnumPojistovna.CPP}";
        }

        public override string GetFromTableClause()
        {
            return Common.Constants.TabulkaVekPojistnikaHAV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Common.Constants.SQLRozmeziVek, GetVekPojistnika());
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
