/*
 * Computes an accident-cover amount for cars, buses and trucks by looking up a per-seat amount for
 * the insurer and seat count, then scaling it. The clauses below choose the CASTKA_ column for the
 * vehicle kind, the insurer's KOEF_PU_ table and the row for the seat count. Perform runs the base
 * lookup first and then multiplies the stored amount by the seat count and a surcharge factor. The
 * product is rounded to a whole number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using JaldaLia.Common;

namespace JaldaLia
{
    class HelperCastkaUraz : AbstractKoeficientSolver
    {
        readonly EnumPojistovna _pojistovna;
        readonly int _pocetMist;

        public HelperCastkaUraz(EnumPojistovna pojistovna, int pocetMist)
        {
            _pojistovna = pojistovna;
            _pocetMist = pocetMist;
        }

        public override bool CheckPrecondition()
        {
            // Only these three vehicle-kind codes have a column in the amount table, so any other
            // kind, or a missing kind, skips this helper.
            List<string> vozidlaPokrytaUrazem = new List<string>() { "NAK", "BUS", "OSO" };
            if (!Input.ContainsKey(Constants.ParamDruhVozidlaKod))
            {
                return false;
            }
            return vozidlaPokrytaUrazem.Contains(Input.AsString(Constants.ParamDruhVozidlaKod));
        }

        public override void Perform()
        {
            base.Perform();
            if (!Success)
            {
                return;
            }

            // Reset on every call so a taxi factor from an earlier run cannot carry over to a
            // later input.
            Sleva = 1.0;
            if (_pojistovna == EnumPojistovna.CP
                && Input.AsString(Constants.ParamDruhVozidlaKod) == "OSO"
                && Input.AsString(Constants.ParamUzitiVozidlaKod) == Constants.UzitiVozidlaTaxi)
            {
                Sleva = 1.5;
            }

            // Example: a looked-up amount of "120" with 5 seats for a CP taxi car gives 120 × 5 ×
            // 1.5 = 900. Convert.ToInt32 rounds to the nearest integer and sends exact halves to
            // the even neighbour.
            var c = Convert.ToDouble(Result) * _pocetMist * Sleva;
            var i = Convert.ToInt32(c);
            Result = i.ToString(CultureInfo.InvariantCulture);
        }

        public override string GetSelectFieldsClause()
        {
            return string.Format("CASTKA_{0}", Input.AsString(Constants.ParamDruhVozidlaKod));
        }

        public override string GetFromTableClause()
        {
            // The table name is built from the enum member's name, so each insurer needs its own
            // KOEF_PU_ table.
            return string.Format("KOEF_PU_{0}", _pojistovna);

        }
        public override string GetWhereClause()
        {
            return string.Format("POCET_MIST = {0}", _pocetMist);

        }
        protected override bool GetSuccessStatus()
        {
            return IsPositiveNumber();
        }

        public double Sleva { get; set; }

    }
}
