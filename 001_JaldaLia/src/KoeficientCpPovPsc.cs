/*
 * Looks up the POV_CP coefficient of a sector row for OSO vehicles; every other vehicle kind gets
 * 1 without a query.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    internal class KoeficientCpPovPsc : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPsc) && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
        }

        public override void Perform()
        {
            string s = Input.AsString(Constants.ParamDruhVozidlaKod);

            // Equals is case-sensitive, so only exactly OSO reaches the lookup.
            if (!s.Equals("OSO"))
            {
                Result = "1";
                return;
            }

            base.Perform();
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("POV_{0}", EnumPojistovna.CP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaPsc;
        }

        public override string GetWhereClause()
        {
            // The row is picked by ParamCzechSectorRowId through an integer equality condition on
            // the row id field.
            return string.Format(Constants.SQLFormatEqualsInt, Constants.PolickoPscRowId, Input.AsString(Constants.ParamCzechSectorRowId));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
