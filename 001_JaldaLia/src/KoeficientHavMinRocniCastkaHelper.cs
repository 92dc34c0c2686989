/*
 * Reads a minimum annual HAV rate from the HAV rates table, from the column named after the
 * insurer plus the minimum suffix. Rows are matched by vehicle group. All groups except OBY,
 * tricycles and NAV are also matched on the HAV rate parameter used as a description. Passenger
 * cars are also matched on model. CheckPrecondition requires the rate parameter for passenger
 * cars, ambulances and trucks, and the model for passenger cars.
 */
using System.Text;

using JaldaLia.Common;
using JaldaLia.Helpers;

namespace JaldaLia
{
    /// <summary>
    /// Koeficientní solver pro zjištění minimální roční sazby HAV pojištění
    /// pro danou pojišťovnu podle druhu vozidla.
    /// </summary>
    internal class KoeficientHavMinRocniCastkaHelper : AbstractKoeficientSolver
    {
        private readonly EnumPojistovna _pojistovna;

        public KoeficientHavMinRocniCastkaHelper(EnumPojistovna pojistovna)
        {
            _pojistovna = pojistovna;
        }

        public override bool CheckPrecondition()
        {
            if (!Input.ContainsKey(Constants.ParamDruhVozidlaKod))
                return false;

            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            // Only these three groups are rejected when the HAV rate parameter is missing. Other
            // groups pass this check without it.
            if (!HelperParamSazbyHAV.ContainsHavSazbyParam(Input) && (druhVozidla == Constants.VozidlovaSkupinaOsobni || druhVozidla == Constants.VozidlovaSkupinaSanitni || druhVozidla == Constants.VozidlovaSkupinaNakladni))
                return false;

            if (druhVozidla == Constants.VozidlovaSkupinaOsobni && !Input.ContainsKey(Constants.ParamModelVozidla))
                return false;

            return true;
        }

        public override string GetSelectFieldsClause()
        {
            // The column name is the insurer's enum name followed by Constants.SuffixMin, so each
            // insurer needs its own column in the table.
            return string.Format("{0}{1}", _pojistovna, Constants.SuffixMin);
        }

        public override string GetFromTableClause()
        {
            return Constants.TabulkaSazbyHAV;
        }

        public override string GetWhereClause()
        {
            var whereClause = new StringBuilder();
            whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, Input.AsString(Constants.ParamDruhVozidlaKod)));

            var druhVozidla = Input.AsString(Constants.ParamDruhVozidlaKod);
            // The groups OBY, tricycles and NAV are matched on vehicle group only. Every other
            // group also gets a description equality built from the HAV rate parameter value.
            if (druhVozidla != "OBY" && druhVozidla != Constants.VozidlovaSkupinaTrikolky && druhVozidla != "NAV")
            {
                whereClause.Append(Constants.SQLAndSpace);
                whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPopis, HelperParamSazbyHAV.GetHavSazbyParamValue(Input)));
            }

            if (druhVozidla == Constants.VozidlovaSkupinaOsobni)
            {
                whereClause.Append(Constants.SQLAndSpace);
                // The model text goes through SqlText before being formatted into the equality
                // condition.
                whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoModel, SqlText(Input.AsString(Constants.ParamModelVozidla))));
            }

            return whereClause.ToString();
        }

        protected override bool GetSuccessStatus()
        {
            // A zero, negative or non-numeric minimum rate is treated as a failed lookup.
            return IsPositiveNumber();
        }
    }
}
