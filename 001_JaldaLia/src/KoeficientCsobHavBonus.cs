/*
 * Reads the CSOB coefficient from TabulkaBonusyHAV. The row is chosen by the period that the
 * constructor's collection holds for CSOB.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;

namespace JaldaLia
{
    class KoeficientCsobHavBonus : AbstractKoeficientSolver, IHAVBonusKoefinicent
    {
        private readonly RozhodnaDobaCollection _rozhodneDobyHav;

        public KoeficientCsobHavBonus(RozhodnaDobaCollection rozhodneDobyHav)
        {
            _rozhodneDobyHav = rozhodneDobyHav;
        }

        public override bool CheckPrecondition()
        {
            // A CSOB entry is required because GetWhereClause reads it with GetFor.
            return (_rozhodneDobyHav != null) && _rozhodneDobyHav.Contains(EnumPojistovna.CSOB);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaBonusyHAV;
        }

        public override string GetWhereClause()
        {
            var rozdoba = _rozhodneDobyHav.GetFor(EnumPojistovna.CSOB);
            // Negative month counts are clamped to 0 before they go into the month-range
            // condition; e.g. -3 becomes 0, while 24 stays 24.
            var val = rozdoba.Value < 0 ? 0 : rozdoba.Value;
            return string.Format(Constants.SQLRozmeziMesice, val);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
