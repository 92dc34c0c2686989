using System.Data.SQLite;
using JaldaLia.Common;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Reads the name of the rate column that belongs to a purchase-price band of the HAV tables
    /// (REFERENCE_HAV_PC_CP: PC_OD, PC_DO, REF).
    /// </summary>
    public class HelperPojistnaCastka
    {
        private readonly SQLiteConnection _connection;

        public HelperPojistnaCastka(SQLiteConnection connection)
        {
            _connection = connection;
        }

        public string FieldName(int porizovaciCena)
        {
            HelperSQLite helperSql = new HelperSQLite(_connection);
            return helperSql.GetSingleRowSQLResult(string.Format(Constants.SQLSelect, Constants.PolickoReference, Constants.TabulkaCpReferencePojistnaCastkaHAV, string.Format(Constants.SQLRozmeziPC, porizovaciCena)));
        }
    }
}
