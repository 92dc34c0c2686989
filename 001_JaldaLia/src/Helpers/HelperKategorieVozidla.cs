using System;
using System.Data.SQLite;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Pomocná třída pro načítání kategorie vozidla
    /// </summary>
    public class HelperKategorieVozidla
    {
        /// <summary>
        /// Parameters are positional: kind, then weight twice, for an inclusive MIN to MAX range,
        /// e.g. 3500 matches MIN 3500.
        /// </summary>
        private const string SqlQuery = "SELECT VOZ_KAT FROM REFERENCE_VAHA_VOZIDLA WHERE VOZ_SKU = ? AND ? >= MIN AND ? <= MAX";

        /// <summary>
        /// Returns null for any kind not listed and when no row passes the filter.
        /// </summary>
        public static string GetKategorie(SQLiteConnection refDbConnection, string druh, int hmotnost)
        {
            string kategorie = null;

            // Matching is case sensitive; "pri" falls to no case and yields null.
            switch (druh)
            {
                case "PRI":
                case "OBY":
                case "NAK":
                case "TRI":
                    // při těchto druzích nemusíme nic filtrovat
                    kategorie = GetKategorieFromDatabase(refDbConnection, druh, hmotnost, null);
                    break;
                case "TRA":
                    // Pro tento druh neuvažujeme o některých kategoriích
                    kategorie = GetKategorieFromDatabase(refDbConnection, druh, hmotnost, x => x != "TRA02" && x != "TRA02A");
                    break;
                case "PRA":
                    // Pro tento druh neuvažujeme o některých kategoriích
                    kategorie = GetKategorieFromDatabase(refDbConnection, druh, hmotnost, x => x != "PRA04");
                    break;
                case "BUS":
                    // Pro tento druh neuvažujeme o některých kategoriích
                    kategorie = GetKategorieFromDatabase(refDbConnection, druh, hmotnost, x => x != "BUS01" && x != "BUS02");
                    break;
            }

            return kategorie;
        }

        /// <summary>
        /// Returns the first row the reader yields that passes the filter; the query has no ORDER
        /// BY, so with overlapping ranges the row chosen depends on the database.
        /// </summary>
        private static string GetKategorieFromDatabase(SQLiteConnection refDbConnection, string druh, int hmotnost, Predicate<string> filterPredicate)
        {
            var sqlCommand = refDbConnection.CreateCommand();
            sqlCommand.CommandText = SqlQuery;

            sqlCommand.Parameters.Add(new SQLiteParameter() { Value = druh });
            sqlCommand.Parameters.Add(new SQLiteParameter() { Value = hmotnost });
            sqlCommand.Parameters.Add(new SQLiteParameter() { Value = hmotnost });

            // Opens the connection if needed and leaves it open for the caller; the command object
            // is not disposed.
            if (refDbConnection.State != System.Data.ConnectionState.Open)
                refDbConnection.Open();

            using (SQLiteDataReader rdr = sqlCommand.ExecuteReader())
            {
                // Najít první odpovídající položku
                while (rdr.Read())
                {
                    string value = rdr.GetString(0);

                    // Pokud se filtr neprovádí..vrátit hodnotu a opustit metodu
                    if (filterPredicate == null)
                        return value;

                    // Pokud položka odpovídá, vrátit její hodnotu a opustit metodu
                    if (filterPredicate(value))
                        return value;
                }

                // Žádný záznam nenalezen
                return null;
            }
        }
    }
}
