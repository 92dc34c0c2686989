/*
 * Looks up a CSOB coefficient in table KOEF_CS_CSOB, taking the column from the
 * ParamDruhVozidlaKod code and the row from the CelniSklo limit in Input. When the code maps to no
 * column, Perform returns an empty result and skips the base query.
 */
using System.Collections.Generic;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobCsCelniSklo : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Input.GetLimitParamNameCelniSklo(EnumPojistovna.CSOB))
                && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
        }

        public override void Perform()
        {
            // Codes other than OSO, NAK, BUS and TAH give no column, so the result is left empty
            // instead of running the query.
            if (GetSelectFieldsClause().Equals(string.Empty))
            {
                Result = string.Empty;
                return;
            }
            base.Perform();
        }

        public override string GetSelectFieldsClause()
        {
            string drv = Input.AsString(Constants.ParamDruhVozidlaKod);
            // OSO maps to PolickoPojistneDo35T, and NAK, BUS or TAH map to PolickoPojistneNad35T;
            // the comparisons are ordinal and case-sensitive.
            if (drv.Equals("OSO"))
            {
                return Constants.PolickoPojistneDo35T;
            }
            var high = new List<string> {"NAK", "BUS", "TAH"};
            if (high.Contains(drv))
            {
                return Constants.PolickoPojistneNad35T;
            }
            return string.Empty;
        }

        public override string GetFromTableClause()
        {
            return string.Format("KOEF_CS_{0}", EnumPojistovna.CSOB);
        }

        public override string GetWhereClause()
        {
            return string.Format(Constants.SQLFormatEquals, Constants.PolickoLimitCelniSklo, Input.LimitCelniSklo(EnumPojistovna.CSOB));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
