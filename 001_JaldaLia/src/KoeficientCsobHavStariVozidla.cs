/*
 * Reads the CSOB KASKO coefficient from TabulkaStariVozidlaHAV, choosing the row by
 * ParamRokVyrobyVozidla.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia
{
    class KoeficientCsobHavStariVozidla : AbstractKoeficientSolver
    {
        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamStariVozidla) && InputContainsID();
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("KOEF_{0}_KASKO", EnumPojistovna.CSOB);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaStariVozidlaHAV;
        }

        public override string GetWhereClause()
        {
            var roknz3 = Input.ParamRokVyrobyVozidla;
            // Years earlier than the current year minus 15 are raised to that bound, so all older
            // vehicles share one row; a vehicle within 15 years keeps its own year.
            var komp = DateTime.Today.Year - 15;
            if (roknz3 < komp) roknz3 = komp;
            return string.Format(Constants.SQLRozmeziRoky, roknz3);
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }
    }
}
