/*
 * Looks up a bonus coefficient from TabulkaBonusyHAV by month range, reading the column named
 * KOEF_ plus a fixed EnumPojistovna member. The months come from the RozhodnaDobaCollection passed
 * to the constructor, and success requires a positive number.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCppHavBonus : AbstractKoeficientSolver, IHAVBonusKoefinicent
    {
        private readonly RozhodnaDobaCollection _rozhodneDobyHav;
	
        public KoeficientCppHavBonus(RozhodnaDobaCollection rozhodneDobyHav)
        {
            _rozhodneDobyHav = rozhodneDobyHav;
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CPP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaBonusyHAV;
        }

        public override string GetWhereClause()
        {
            var poleRozmeziValue = _rozhodneDobyHav.GetFor(EnumPojistovna.CPP);
            // Negative month counts are clamped to zero; for example, -5 selects the same row as
            // 0.
            var bonus = (poleRozmeziValue.Value < 0) ? 0 : poleRozmeziValue.Value;

            return string.Format(Constants.SQLRozmeziMesice, bonus);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            // GetWhereClause dereferences the collection and its entry without checks, and this
            // test keeps them from being null or missing.
            return (_rozhodneDobyHav != null) && _rozhodneDobyHav.Contains(EnumPojistovna.CPP);
        }
    }
}
