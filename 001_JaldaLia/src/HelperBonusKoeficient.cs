/*
 * A coefficient solver that supplies the column, the table and the month-range condition its
 * abstract base asks for. Its precondition requires the chosen collection to hold a decisive
 * period for the insurer. The collection is picked once in the constructor from the insurance
 * type. A result counts as success only when it is a positive number.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    /// <summary>
    /// The insurer's bonus factor for POV or HAV: KOEF_{insurer} of the row of KOEF_{POV|HAV}_BONUSY
    /// whose month range holds the decisive period of that insurance.
    /// </summary>
    public class HelperBonusKoeficient : AbstractKoeficientSolver
    {
        private readonly RozhodnaDobaCollection _rozhodneDoby;
        private readonly EnumPojistovna _pojistovna;
        private readonly EnumPojisteni _pojisteni;

        public HelperBonusKoeficient(RozhodnaDobaCollection rozhodneDobyPov, RozhodnaDobaCollection rozhodneDobyHav, EnumPojistovna pojistovna, EnumPojisteni pojisteni)
        {
            // Any value other than Povinne selects the HAV collection.
            _rozhodneDoby = pojisteni == EnumPojisteni.Povinne ? rozhodneDobyPov : rozhodneDobyHav;
            _pojistovna = pojistovna;
            _pojisteni = pojisteni;
        }

        public override bool CheckPrecondition()
        {
            return (_rozhodneDoby != null) && _rozhodneDoby.Contains(_pojistovna);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", _pojistovna);
        }

        public override string GetFromTableClause()
        {
            return string.Format("KOEF_{0}_BONUSY", _pojisteni.GetStringValue());
        }

        public override string GetWhereClause()
        {
            var rozhodnaDoba = _rozhodneDoby.GetFor(_pojistovna).Value;
            // Negative periods are clamped to zero, so -3 queries month 0 while 14 stays 14.
            return string.Format(Constants.SQLRozmeziMesice, rozhodnaDoba < 0 ? 0 : rozhodnaDoba);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
