/*
 * Gives CP's accident-cover bonus coefficient for the number of months in CP's bonus period. The
 * coefficient is read from the KOEF_CP column of the accident bonus table. It runs only when a
 * period collection exists and holds an entry for CP.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCpHavBonus : AbstractKoeficientSolver, IHAVBonusKoefinicent
    {
        readonly RozhodnaDobaCollection _rozhodneDobyHav;

        public KoeficientCpHavBonus(RozhodnaDobaCollection rozhodneDobyHav)
        {
            _rozhodneDobyHav = rozhodneDobyHav;
        }

        public override bool CheckPrecondition()
        {
            // This guard ensures that GetWhereClause finds a CP entry when it calls GetFor.
            return _rozhodneDobyHav != null && _rozhodneDobyHav.Contains(EnumPojistovna.CP);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CP);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaBonusyHAV;
        }

        public override string GetWhereClause()
        {
            var d = _rozhodneDobyHav.GetFor(EnumPojistovna.CP);
            // A negative period is treated as zero months. Example: -3 looks up the range that
            // holds 0.
            var months = d.Value < 0 ? 0 : d.Value;
            return string.Format(Constants.SQLRozmeziMesice, months);
        }

        protected override bool GetSuccessStatus()
        {
            return StringValidator.IsDouble(Result);
        }
    }
}
