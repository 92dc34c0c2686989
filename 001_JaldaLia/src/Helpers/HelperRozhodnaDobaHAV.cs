/*
 * Reads HAV bonus-malus data for one insurer from that insurer's table. The row is chosen by the
 * insurer's current value in the collection, capped at a stored maximum. FieldName and BonusMalus
 * each build their range clause through GetMaxOrCurrent, so every call runs the maximum query
 * first and then the main one.
 */
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using System;
using System.Data.SQLite;

namespace JaldaLia.Helpers
{
	public class HelperRozhodnaDobaHAV
	{
		#region Private Properties

		private readonly RozhodnaDobaCollection _rozhodnaDobaCollection;
		private readonly EnumPojistovna _pojistovna;
		private readonly SQLiteConnection _connection;

		#endregion Private Properties

		#region Constructor

		public HelperRozhodnaDobaHAV(RozhodnaDobaCollection rozhodnaDobaCollection, EnumPojistovna pojistovna, SQLiteConnection connection)
		{
			// Only the collection is null-checked; the connection is stored as given.
			if (rozhodnaDobaCollection == null)
			{
				throw new ArgumentNullException(nameof(rozhodnaDobaCollection));
			}

			_rozhodnaDobaCollection = rozhodnaDobaCollection;
			_pojistovna = pojistovna;
			_connection = connection;
		}

		#endregion Constructor

		#region Private Methods

		/// <summary>
		/// Assembles SQL statement for field name
		/// </summary>
		/// <returns>SQL statement</returns>
		private string GetSQLStringField()
		{
			return string.Format(Constants.SQLSelect, Constants.PolickoReference, GetTableName(), string.Format(Constants.SQLRozmeziRDM, GetMaxOrCurrent()));
		}

		/// <summary>
		/// Assembles SQL statement for BonusMalus
		/// </summary>
		/// <returns>SQL statement</returns>
		private string GetSQLStringBonusMalus()
		{
			return string.Format(Constants.SQLSelect, Constants.PolickoBonusMalus, GetTableName(), string.Format(Constants.SQLRozmeziRDM, GetMaxOrCurrent()));
		}

		/// <summary>
		/// Assembles SQL statement for maximum possible value of discount
		/// </summary>
		/// <returns>SQL statement</returns>
		private string GetSQLStringMax()
		{
			// The insurer enum value is formatted into the string literal by its name, the same
			// text GetTableName uses.
			return string.Format(Constants.SQLSelect, Constants.PolickoRdmMax, Constants.TabulkaRozhodnaDobaMaximum, string.Format(Constants.SQLFormatEqualsString, Constants.PolickoKodPojistovny, _pojistovna));
		}

		/// <summary>
		/// Converts Pojistovna and RDM fixed string segment to string for database call
		/// </summary>
		/// <returns>segment of table name</returns>
		private string GetTableName()
		{
			return string.Format(Constants.TabulkaRozhodnaDobaFormat, _pojistovna.ToString());
		}

		#endregion Private Methods

		#region Public Methods

		public string FieldName()
		{
			HelperSQLite helperSql = new HelperSQLite(_connection);
			return helperSql.GetSingleRowSQLResult(GetSQLStringField());
		}

		public int BonusMalus()
		{
			HelperSQLite helperSql = new HelperSQLite(_connection) { PushDebugOut = true };
			// The query result is converted with 0 passed to SafeConverter as the fallback value.
			return SafeConverter.ToInt32(helperSql.GetSingleRowSQLResult(GetSQLStringBonusMalus()), 0);
		}

		public int GetMaxOrCurrent()
		{
			HelperSQLite helperSql = new HelperSQLite(_connection);
			string result = helperSql.GetSingleRowSQLResult(GetSQLStringMax());
			int value;
			var current = _rozhodnaDobaCollection.GetFor(_pojistovna).Value;
			// The lower of current and maximum wins. With current 7 and maximum 5 the result is 5;
			// with maximum 9 it is 7. A maximum that is not an integer leaves 7 uncapped.
			return StringValidator.IsInteger(result, out value) ? (current <= value ? current : value) : current;
		}

		#endregion Public Methods
	}
}
