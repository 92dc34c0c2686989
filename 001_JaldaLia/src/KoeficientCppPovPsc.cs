using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppPovPsc : AbstractKoeficientSolver
    {
        /// <summary>
        /// Without a PSC nothing is looked up. For PSC "99999" the coefficient applies only to an
        /// individual (birth number) with an export plate; every other policyholder skips it.
        /// </summary>
        public override bool CheckPrecondition()
        {
            // 1. ex. PSC
            // pokud není v inputu, nepočítáme ani targetCislo
            if (!Input.ContainsKey(Constants.ParamPsc))
            {
                return false;
            }
            // 2. spec případ - druhý požadavek
            // pokud je PSC "všeobecné" a vozidlo NENÍ vývozní a pojistník fyzická osoba, nepočítáme ani targetCislo
            if (Input.AsString(Constants.ParamPsc) == "99999")
            {
                EnumPojistnik pojistnik = (EnumPojistnik)Input.AsEnum(Constants.ParamTypPojistnika);
                return pojistnik == EnumPojistnik.RodneCislo && Input.AsBoolean(Constants.ParamVyvozniRZ);
            }
            // 3. jinak vratit true
            return true;
        }

        public override string GetSelectFieldsClause()
        {
            // Reads column "POV_CPP".
            return string.Format("POV_{0}", EnumPojistovna.CPP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            // The row is found by the sector row id, not by the PSC text; the PSC key only decides
            // whether the lookup runs.
            return string.Format(Constants.SQLFormatEqualsInt, Constants.PolickoPscRowId, Input.AsString(Constants.ParamCzechSectorRowId));
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
