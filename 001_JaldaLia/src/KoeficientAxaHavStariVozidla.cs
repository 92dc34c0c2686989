/*
 * Looks up a vehicle age coefficient from TabulkaStariVozidlaHAV by year of manufacture. Years
 * older than a fixed cutoff are clamped so they still match a row, and success requires a positive
 * number.
 */
using JaldaLia.Common;
using System;

namespace JaldaLia
{
    class KoeficientAxaHavStariVozidla : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}", EnumPojistovna.AXA);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaStariVozidlaHAV;
        }

        public override string GetWhereClause()
        {
            int vek = Input.ParamRokVyrobyVozidla;
            // The cutoff moves with the current date: the earliest year considered is always
            // fifteen years before this one.
            int hranice = DateTime.Today.Year - 15;

            // A vehicle built twenty years ago is treated as built fifteen years ago; newer years
            // pass unchanged.
            vek = (vek < hranice) ? hranice : vek;
            return string.Format(Constants.SQLRozmeziRoky, vek);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamRokVyrobyVozidla);
        }
    }
}
