/*
 * Builds the lookup that reads the CSOB_HAV_SKUPINA column from the HAV rate table for a given
 * vehicle group, brand and model. Its precondition and success status are always true, so Perform
 * always runs the query.
 */
using JaldaLia.Common;
using System.Text;

namespace JaldaLia
{
	internal class HelperSkupinaLimitPcHAV : AbstractKoeficientSolver
	{
		private readonly string _vozidloModel;
		private readonly string _vozidloZnacka;
		private readonly string _vozidloSkupina;

		private HelperSkupinaLimitPcHAV()
		{
		}

		public HelperSkupinaLimitPcHAV(string vozidloSkupina, string vozidloZnacka, string vozidloModel)
			: this()
		{
			_vozidloSkupina = vozidloSkupina;
			_vozidloZnacka = vozidloZnacka;
			_vozidloModel = vozidloModel;
		}

		#region Overriding

		public override bool CheckPrecondition()
		{
			return true;
		}

		public override string GetSelectFieldsClause()
		{
			return "CSOB_HAV_SKUPINA";
		}

		public override string GetFromTableClause()
		{
			return Constants.TabulkaSazbyHAV;
		}

		public override string GetWhereClause()
		{
			StringBuilder whereClause = new StringBuilder();
			// Each value goes through SqlText, so any embedded quotes are doubled inside the SQL
			// literal.
			whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoVozidlovaSkupina, SqlText(_vozidloSkupina)));

			// Brand is matched for every group except OBY and TRI, and model only for OSO. For
			// example, "OSO" yields three conditions, "NAK" two and "TRI" one.
			if (_vozidloSkupina != "OBY" && _vozidloSkupina != "TRI")
			{
				whereClause.Append(Constants.SQLAndSpace);
				whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoPopis, SqlText(_vozidloZnacka)));
			}
			if (_vozidloSkupina == "OSO")
			{
				whereClause.Append(Constants.SQLAndSpace);
				whereClause.Append(string.Format(Constants.SQLFormatEqualsString, Constants.PolickoModel, SqlText(_vozidloModel)));
			}

			return whereClause.ToString();
		}

		protected override bool GetSuccessStatus()
		{
			return true;
		}

		#endregion Overriding
	}
}
