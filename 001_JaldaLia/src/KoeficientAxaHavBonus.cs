/*
 * Looks up a bonus coefficient from TabulkaBonusyHAV by month range, reading the column named
 * KOEF_ plus a fixed EnumPojistovna member. The month count comes from the RozhodnaDobaCollection
 * passed to the constructor, and success requires a positive number.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientAxaHavBonus : AbstractKoeficientSolver, IHAVBonusKoefinicent
    {
        private readonly RozhodnaDobaCollection _rozhodneDobyHav;

        public KoeficientAxaHavBonus(RozhodnaDobaCollection rozhodneDobyHav)
        {
            _rozhodneDobyHav = rozhodneDobyHav;
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaBonusyHAV;
        }

        public override string GetWhereClause()
        {
            var poleRozmeziValue = _rozhodneDobyHav.GetFor(EnumPojistovna.AXA);
            // Negative values are clamped to zero, so -3 months selects the same range row as 0.
            var bonus = (poleRozmeziValue.Value < 0) ? 0 : poleRozmeziValue.Value;

            return string.Format(Constants.SQLRozmeziMesice, bonus);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            // GetWhereClause dereferences the collection and its entry, and this null and Contains
            // check guards that.
            return (_rozhodneDobyHav != null) && _rozhodneDobyHav.Contains(EnumPojistovna.AXA);
        }
    }
}
