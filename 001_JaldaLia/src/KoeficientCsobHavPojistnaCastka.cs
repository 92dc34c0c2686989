/*
 * Copies the ParamPorizovaciCenaHAV value from Input into Result without a query;
 * KoeficientCsobHavKaskoTotal uses it as the first factor of its product.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobHavPojistnaCastka : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPorizovaciCenaHAV);
        }

        public override void Perform()
        {
            // Returns early so that AsString is not called for a missing key.
            if (!CheckPrecondition()) return;
            Result = Input.AsString(Constants.ParamPorizovaciCenaHAV);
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
            // Success uses StringValidator.IsNonNegativeInteger instead of the IsPositiveNumber
            // check applied to the other factors of KoeficientCsobHavKaskoTotal.
            return StringValidator.IsNonNegativeInteger(Result);
        }
    }
}
