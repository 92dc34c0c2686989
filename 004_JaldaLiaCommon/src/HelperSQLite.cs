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
        /// The columns of the first row joined with ';' (e.g. "1001;1500"), or an empty string when there
        /// is no row (the solvers' success rules test for it).
        /// </summary>
        public string GetSingleRowSQLResult(string sql)
        {
            string result;
            if (UseCache && SqlReferenceDbCache.TryGet(sql, out result))
                return result;

            result = string.Empty;
            using (var command = new SQLiteCommand(sql, _connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    var values = new string[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i));
                    result = values.Length == 1 ? values[0] : string.Join(";", values);
                }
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
