/*
 * Looks up the CPP coefficient for vehicle age. It runs only when both the age and production-year
 * keys are in the input, although only the production year builds the month-range WHERE clause on
 * the vehicle-age table. The result counts as success only if it parses as a double.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCppPovStariVozidla : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamStariVozidla) && Input.ContainsKey(Constants.ParamRokVyrobyVozidla);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CPP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaStariVozidlaPOV;
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLRozmeziMesice, Input.ParamRokVyrobyVozidla);
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
