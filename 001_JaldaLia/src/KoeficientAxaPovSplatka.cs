/*
 * Looks up the instalment coefficient in TabulkaSplatkyPOV by payment frequency code, reading the
 * TextFormatKoefField column for a fixed EnumPojistovna member. KoeficientAxaCsSplatnost prefers
 * this solver when its flag is set, and success accepts any double.
 */
using JaldaLia.Common;
using System.Data.SQLite;

namespace JaldaLia
{
	class KoeficientAxaPovSplatka : AbstractKoeficientSolver
	{
		public override string GetSelectFieldsClause()
		{
			string result = string.Format(Constants.TextFormatKoefField, EnumPojistovna.AXA);
			return result;
		}

		public override string GetFromTableClause()
		{
			return Constants.TabulkaSplatkyPOV;
		}

		public override string GetWhereClause()
		{
			var bonus = Input.AsString(Constants.ParamSplatnostKod);
			// The frequency code is quoted as a string equality.
			string where = string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKod, bonus);
			return where;
		}

		protected override bool GetSuccessStatus()
		{
			return StringValidator.IsDouble(Result);
		}

        public override bool CheckPrecondition()
        {
            return Input.ContainsKey(Constants.ParamSplatnostKod);
        }
	}
}
