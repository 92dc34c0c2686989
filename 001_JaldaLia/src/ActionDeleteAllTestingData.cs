using System;
using System.Data.SQLite;
using JaldaLia.Common;
using BitFactory.Logging;

namespace JaldaLia
{
    /// <summary>
    /// Odstraní všechna testovací data
    /// </summary>
    internal class ActionDeleteAllTestingData : HardWorkerAction
    {
        /// <summary>
        /// The table name is inserted into the brackets by string.Format; only the fixed names in
        /// this class are passed.
        /// </summary>
        private const string TextSQL = @"DELETE FROM [{0}] WHERE TESTOVACI_VERZE = 1";

        private readonly SQLiteConnection _connection;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ActionDeleteAllTestingData()
        {
            // The connection is opened in the constructor and is not closed anywhere in this
            // class.
            _connection = new SQLiteConnection(GlobalSettings.ConnectionStringUserDataDb);
            _connection.Open();
        }

        /// <summary>
        /// Odstranit prázdná uložená VNP
        /// </summary>
        private void RemoveBlanksFromTableVNP()
        {
            // SQL příkaz na odstranění prázdných řádků
            string sql = @"DELETE FROM [VNP] WHERE CISLO_SMLOUVY IS NULL OR CISLO_SMLOUVY = ''";

            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Odstranit prázdná uložená VNP z archívu
        /// </summary>
        private void RemoveBlanksFromTableArchivVNP()
        {
            // SQL příkaz na odstranění prázdných řádků
            string sql = @"DELETE FROM [VNP_ARCHIV] WHERE CISLO_SMLOUVY IS NULL OR CISLO_SMLOUVY = ''";

            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sestavení příkazu pro vymazání testovacích dat z tabulky CISLA_SMLUV
        /// </summary>
        private void UpdateTableCislaSmluv()
        {
            string sql = string.Format(TextSQL, "CISLA_SMLUV");
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sestavení příkazu pro vymazání testovacích dat z tabulky SMLOUVY
        /// </summary>
        private void UpdateTableSmlouvy()
        {
            string sql = string.Format(TextSQL, "SMLOUVY");
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sestavení příkazu pro vymazání testovacích dat z tabulky VNP
        /// </summary>
        private void UpdateTableVNP()
        {
            string sql = string.Format(TextSQL, "VNP");
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sestavení příkazu pro vymazání testovacích dat z tabulky ZADANKY
        /// </summary>
        private void UpdateTableZadanky()
        {
            string sql = string.Format(TextSQL, "ZADANKY");
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sestavení příkazu pro vymazání testovacích dat z tabulky VNP_ARCHIV
        /// </summary>
        private void UpdateTableArchivVNP()
        {
            string sql = string.Format(TextSQL, "VNP_ARCHIV");
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Sestavení příkazu pro vymazání testovacích dat z tabulky VNP_POJISTENY
        /// </summary>
        private void UpdateTablePojistenyVNP()
        {
            string sql = string.Format(TextSQL, "VNP_POJISTENY");
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Spuštění příkazu - pokud se provede chyba, zaloguje se detailní informace o chybě
        /// </summary>
        /// <param name="sql">Text SQL příkazu</param>
        private void ExecuteNonQuery(string sql)
        {
            // Each statement fails on its own; an error is logged with its SQL text and the next
            // statement still runs.
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(_connection);
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                HelperException.LogException(exc, sql);
            }
        }

        /// <summary>
        /// Kompletní aktualizace dat
        /// </summary>
        private void UpdateData()
        {
            // Test rows are deleted first and rows with an empty contract number after, across the
            // same tables.
            UpdateTableCislaSmluv();
            UpdateTableSmlouvy();
            UpdateTableVNP();
            UpdateTableZadanky();
            UpdateTableArchivVNP();
            UpdateTablePojistenyVNP();
            RemoveBlanksFromTableVNP();
            RemoveBlanksFromTableArchivVNP();
            
            // Success is set even when some statements failed, because ExecuteNonQuery only logs
            // its errors.
            Success = true;
        }

        /// <summary>
        /// Vlastní metoda provádějící práci
        /// </summary>
        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Aktualizuji uživatelskou databázi...");
            HardWorker.OnProgressChanged("", "Probíhá aktualizace uživatelské databáze...", 100);
            UpdateData();
        }
    }
}
