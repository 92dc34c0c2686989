/*
 * Looks up the insurer's coefficient for accident-cover limits from one shared limit table. The
 * row is chosen by the vehicle's purchase price and a price code, and the precondition requires
 * both inputs.
 */
using JaldaLia.Common;

namespace JaldaLia
{
    class HelperPojistnaCastkaLimitHAV : AbstractKoeficientSolver
    {
        readonly EnumPojistovna _pojistovna;

        public HelperPojistnaCastkaLimitHAV(EnumPojistovna pojistovna)
        {
            _pojistovna = pojistovna;
        }

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamPorizovaciCenaHAV) &&
                Input.ContainsKey(Constants.ParamPorizovaciCenaKodHAV);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", _pojistovna);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaKoefLimitHAV;
        }

        public override string GetWhereClause()
        {
            // Each insurer keeps its own LIMIT_ column, compared with the purchase price, and the
            // price code is matched on the KOD column with single quotes doubled.
            var limitField = string.Format("LIMIT_{0}", _pojistovna);
            return string.Format(Constants.SQLFormatLessOrEqual, limitField, Input.ParamPorizovaciCenaHAV)
                   + " AND " + string.Format(Constants.SQLFormatEqualsString,
                       Constants.PolickoKod, SqlText(Input.AsString(Constants.ParamPorizovaciCenaKodHAV)));
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
