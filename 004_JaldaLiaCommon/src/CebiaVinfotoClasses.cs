/*
 * Searches the CEBIA_VINFOTO_POBOCKY table by prefix on city, company or street and maps each row
 * to a CebiaVinfotoPobocka. It first registers a NETLOWER scalar function so that case folding
 * uses .NET string lowering rather than SQLite's built-in lower, which by default folds only ASCII
 * letters.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace JaldaLia.Common
{
	public class CebiaVinfotoPobocka
	{
		public int Id { get; set; }
		public string Mesto { get; set; }
		public string Firma { get; set; }
		public string Ulice { get; set; }
		public string Kontakt { get; set; }
	}

	public static class HelperCebiaVinfotoPobocky
	{
		private class NetLower : SQLiteFunction
		{
			/// <summary>
			/// Non-string arguments, including NULL, are returned unchanged, so NULL columns never
			/// match LIKE.
			/// </summary>
			public override object Invoke(object[] args)
			{
				var s = args[0] as string;
				return s != null ? (object)s.ToLower() : args[0];
			}
		}
		/// <summary>
		/// Because this is an iterator, nothing in the body, including the null check and opening
		/// the connection, runs until enumeration starts; the connection is left open afterwards.
		/// </summary>
		public static IEnumerable<CebiaVinfotoPobocka> GetCebiaVinfotoPobocky(SQLiteConnection dbConnection, string searchText)
		{
			if (dbConnection == null)
			{
				throw new System.ArgumentNullException("dbConnection");
			}

			if (dbConnection.State != ConnectionState.Open) dbConnection.Open();
			dbConnection.BindFunction(new SQLiteFunctionAttribute("NETLOWER", 1, FunctionType.Scalar), new NetLower());

			// The search text becomes a lowercased prefix pattern: "Pra" gives "pra%", and null or
			// empty input gives "%%", which matches any non-null value.
			object pSearchTextValue = string.IsNullOrEmpty(searchText) ? "%%" : string.Format("{0}%", searchText.ToLower());

			SQLiteCommand cmd = dbConnection.CreateCommand();
			cmd.CommandText =
				@"SELECT ID, MESTO, FIRMA, ULICE, KONTAKT FROM CEBIA_VINFOTO_POBOCKY " +
				@"WHERE NETLOWER(MESTO) LIKE ? OR NETLOWER(FIRMA) LIKE ? OR NETLOWER(ULICE) LIKE ? ORDER BY IFNULL(SORT,999999), MESTO, ULICE, FIRMA";


			// The same value is bound three times because each ? is a separate positional
			// parameter.
			cmd.Parameters.Add(new SQLiteParameter(DbType.String, pSearchTextValue));
			cmd.Parameters.Add(new SQLiteParameter(DbType.String, pSearchTextValue));
			cmd.Parameters.Add(new SQLiteParameter(DbType.String, pSearchTextValue));

			using (SQLiteDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					var pob = new CebiaVinfotoPobocka();
					if (!reader.IsDBNull(0)) pob.Id = reader.GetInt32(0);
					if (!reader.IsDBNull(1)) pob.Mesto = reader.GetString(1);
					if (!reader.IsDBNull(2)) pob.Firma = reader.GetString(2);
					if (!reader.IsDBNull(3)) pob.Ulice = reader.GetString(3);
					if (!reader.IsDBNull(4)) pob.Kontakt = reader.GetString(4);

					yield return pob;
				}
			}
		}
	}
}
