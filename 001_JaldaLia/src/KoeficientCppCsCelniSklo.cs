/*
 * Reads a windscreen premium from the KOEF_CS_ table of a fixed EnumPojistovna member. The column
 * is chosen by vehicle kind, and the row is chosen by that member's windscreen limit. Perform
 * checks the column choice first and, when no column applies, sets an empty Result and skips the
 * inherited lookup. Success requires a positive number.
 */
using JaldaLia.Common;
using System;
namespace JaldaLia
{
    class KoeficientCppCsCelniSklo : AbstractKoeficientSolver
    {
        public override string GetSelectFieldsClause()
        {
            string result = GetPolickoSazby();
            return result;
        }

        public override string GetFromTableClause()
        {
            string tableName = string.Format("KOEF_CS_{0}", EnumPojistovna.CPP);
            return tableName;
        }

        public override string GetWhereClause()
        {
            string limit = Input.LimitCelniSklo(EnumPojistovna.CPP);
            // The limit text is inserted by SQLFormatEquals, not the string-equality format used
            // for codes.
            string where = string.Format(Constants.SQLFormatEquals, Constants.PolickoLimitCelniSklo, limit);
            return where;
        }

		protected override bool GetSuccessStatus()
		{
			return IsPositiveNumber();
		}

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Input.GetLimitParamNameCelniSklo(EnumPojistovna.CPP)) && Input.ContainsKey(Constants.ParamDruhVozidlaKod);
        }

		public override void Perform()
		{
		    // Kinds with no mapped column, such as MOT, end here with an empty Result.
		    if (GetSelectFieldsClause().Equals(string.Empty))
		    {
		        Result = string.Empty;
                return;
		    }
		    base.Perform();
		}


        /// <summary>
        /// Maps the vehicle kind to the up-to or over 3.5-tonne premium column; unmapped kinds
        /// return an empty string.
        /// </summary>
        private string GetPolickoSazby()
        {
            string druhVozidlaKod = Input.AsString(Constants.ParamDruhVozidlaKod);
            // The subgroup is read for every kind but matters only for NAK.
            string vozidlovaPodskupina = Input.AsString(Constants.ParamVozidlovaPodskupinaKodPOV);

            switch (druhVozidlaKod)
            {
                case "OSO":
                case "SAN":
                        return Constants.PolickoPojistneDo35T;

                case "OBY":
                case "TAH":
                case "TRA":
                    return Constants.PolickoPojistneNad35T;

                case "BUS":
                    return Constants.PolickoPojistneNad35T;

                // NAK splits on its subgroup: NAK01 selects the up-to-3.5-tonne column, and any
                // other subgroup, such as NAK02, selects the heavier one.
                case "NAK":
                    if (vozidlovaPodskupina == "NAK01")
                        return Constants.PolickoPojistneDo35T;
                    else
                        return Constants.PolickoPojistneNad35T;

                default:
                    return string.Empty;
            }
        }
    }
}
