using System;
using System.Data.SQLite;
using BitFactory.Logging;

namespace JaldaLia.Common
{
    /// <summary>
    /// Runs queries on a reference database connection.
    /// </summary>
    public class HelperSQLite
    {
        private readonly SQLiteConnection _connection;

        public HelperSQLite(SQLiteConnection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// Stop reading rows once a row handler reports failure.
        /// </summary>
        public bool BreakOnProcessDataFail { get; set; }

        /// <summary>
        /// Log each query and its result.
        /// </summary>
        public bool PushDebugOut { get; set; }

        /// <summary>
        /// Answer a single-row query from the process cache when it was run before.
        /// </summary>
        public bool UseCache { get; set; }

        public event RowRead OnRowRead;

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        public string GetSingleRowSQLResult(string sql)
        {
            string result;
            if (UseCache && SqlReferenceDbCache.TryGet(sql, out result))
                return result;

            using (var command = new SQLiteCommand(sql, _connection))
            {
                object value = command.ExecuteScalar();
                result = value == null || value is DBNull ? null : Convert.ToString(value);
            }

            if (PushDebugOut)
                ConfigLogger.Instance.LogDebug(string.Format("{0} => {1}", sql, result));
            if (UseCache)
                SqlReferenceDbCache.Add(sql, result);
            return result;
        }

        /// <summary>
        /// Hands every row of the query to OnRowRead.
        /// </summary>
        public void ProcessSQL(string sql)
        {
            if (PushDebugOut)
                ConfigLogger.Instance.LogDebug(sql);

            using (var command = new SQLiteCommand(sql, _connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var args = new ProcessArgs();
                    if (OnRowRead != null)
                        OnRowRead(reader, args);
                    if (BreakOnProcessDataFail && !args.Success)
                        break;
                }
            }
        }
    }
}
