/*
 * Picks a premium column from the vehicle kind and reads it from the KOEF_CS_ table of a fixed
 * EnumPojistovna member, filtered by that member's windscreen limit. Perform checks the column
 * choice first and, when no column applies, it sets an empty Result and skips the inherited
 * lookup. Success requires a positive number.
 */
using JaldaLia.Common;
using System;
using System.Collections.Generic;

namespace JaldaLia
{
    class KoeficientAxaCsCelniSklo : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            string druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);

            // OSO maps to the up-to-3.5-tonne column. NAK, BUS and TAH map to the over-3.5-tonne
            // column, and any other kind returns an empty string.
            if (druhVozidlaKod.Equals("OSO"))
            {
                return Constants.PolickoPojistneDo35T;
            }

            var listVozidel = new List<string>() { "NAK", "BUS", "TAH" };
            if (listVozidel.Contains(druhVozidlaKod))
            {
                return Constants.PolickoPojistneNad35T;
            }

            return string.Empty;
        }

        public override string GetFromTableClause()
        {
            string tableName = string.Format("KOEF_CS_{0}", EnumPojistovna.AXA);
            return tableName;
        }

        public override string GetWhereClause()
        {
            // The limit text is inserted by SQLFormatEquals, not the string-equality format used
            // for codes.
            string limit = Input.LimitCelniSklo(EnumPojistovna.AXA);
            string where = string.Format(Constants.SQLFormatEquals, Constants.PolickoLimitCelniSklo, limit);
            return where;
        }

        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public override bool CheckPrecondition()
        {
            // The limit key name depends on the EnumPojistovna member, so it is resolved through
            // Input rather than read from a constant.
            return Input.ContainsKey(Input.GetLimitParamNameCelniSklo(EnumPojistovna.AXA)) && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
        }

        public override void Perform()
        {
            // For a kind with no premium column, such as MOT, the inherited lookup is skipped and
            // Result becomes the empty string.
            if (GetSelectFieldsClause().Equals(string.Empty))
            {
                Result = string.Empty;
                return;
            }

            base.Perform();
        }
    }
}
