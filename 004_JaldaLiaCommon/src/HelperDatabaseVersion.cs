/*
 * Checks and records database compatibility in the SETTINGS table of a SQLite connection, opening
 * the connection first if it is closed. CheckCompatibleVersion looks for a row whose
 * COMPATIBLE_VERSION equals HelperProgramVersion.FullVersion, and UpdateCompatibleVersion inserts
 * such a row.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using BitFactory.Logging;

namespace JaldaLia.Common
{
	public class HelperDatabaseVersion
	{
		private readonly SQLiteConnection _connection;

		public HelperDatabaseVersion(SQLiteConnection connection)
		{
			_connection = connection;
		}

		public bool CheckCompatibleVersion()
		{
			try
			{
				var version = HelperProgramVersion.FullVersion;
				if (_connection.State == ConnectionState.Closed)
				{
					_connection.Open();
				}

				using (var command = new SQLiteCommand(_connection))
				{
					command.CommandText = "SELECT COUNT(*) FROM [SETTINGS] WHERE COMPATIBLE_VERSION = @version";
					command.Parameters.AddWithValue("@version", version);
					// The count is compared as invariant text, so a count of 2 gives "2" and true;
					// any exception is logged and reported as false.
					var result = Convert.ToString(command.ExecuteScalar(), CultureInfo.InvariantCulture);
					return !result.Equals("0");
				}
			}
			catch (Exception ex)
			{
				ConfigLogger.Instance.LogError(ex.Message);
				return false;
			}
		}

		public void UpdateCompatibleVersion(string version)
		{
			// Each call adds a new row rather than replacing one, and unlike the check, exceptions
			// propagate to the caller.
			const string sql = "INSERT INTO [SETTINGS] (COMPATIBLE_VERSION) VALUES (@version)";
			ConfigLogger.Instance.LogInfo(string.Format("Vkladám nové číslo verze ({0})", version));
			if (_connection.State == ConnectionState.Closed)
			{
				_connection.Open();
			}

			using (var command = new SQLiteCommand(_connection))
			{
				command.CommandText = sql;
				command.CommandType = CommandType.Text;
				command.Parameters.AddWithValue("@version", version);
				command.ExecuteNonQuery();
			}
		}
	}
}
