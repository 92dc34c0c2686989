/*
 * Returns a CSOB factor without a query: "1" by default, and "1.05" when the ParamLimitKodPOV
 * value parses to Maximalni and the vehicle code is OSO.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    public class KoeficientCsobPovCastkaKoef : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return true;
        }

        public override string GetSelectFieldsClause()
        {
            return string.Empty;
        }

        public override string GetFromTableClause()
        {
            return string.Empty;
        }

        public override string GetWhereClause()
        {
            return string.Empty;
        }

        public override void Perform()
        {
            Result = "1";
            // Enum.Parse accepts a member name or a numeric string and throws ArgumentException
            // for anything else.
            var limit = (EnumPojistnyLimitPOV)System.Enum.Parse(typeof(EnumPojistnyLimitPOV), Input[Constants.ParamLimitKodPOV].ToString());
            if (limit == EnumPojistnyLimitPOV.Maximalni && Input.AsString(Constants.ParamDruhVozidlaKod).Equals("OSO"))
            {
                Result = "1.05";
            }
        }

        protected override bool GetSuccessStatus()
        {
            // Always true, so both fixed results count as success.
            return true;
        }
    }
}
