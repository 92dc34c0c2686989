using System.Collections.Generic;
using System.Data.SQLite;
using JaldaLia.Common;
using JaldaLia.Helpers;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Вспомогательный класс для взаимодействия со списком знач. и моделей авто <see cref="AutoVIP.Controls.UcSpolecneDataAuta"/>
    /// </summary>
    /// <remarks>
    /// Контрол <see cref="AutoVIP.Controls.UcSpolecneDataAuta"/> выполняет следующие функции:<br/>
    /// - заполняет лист знач. и моделей авто.<br/>
    /// - в зависимости от ввода новой знач. и/или модели авто производит соответствующие изменения в данных
    /// </remarks>
    public static class HelperZnackaModel
    {
        /// <summary>
        /// Метод для загрузки списка моделей для знач. авто
        /// </summary>
        /// <param name="dbConnection">Объект содержащий информацию о соединении</param>
        /// <param name="znacka">Значка авто</param>
        /// <returns>Возвращает список моделей</returns>
        public static IEnumerable<string> GetModely(SQLiteConnection dbConnection, string znacka)
        {
            // A null brand is sent as an empty string, so it matches only rows whose ZNACKA is
            // empty rather than returning every model.
            var cmd = dbConnection.CreateCommand();
            cmd.CommandText = "SELECT MODEL FROM MENU_VOZIDLA_MODEL_ZNACKA WHERE ZNACKA = @znacka";
            cmd.Parameters.AddWithValue("@znacka", znacka ?? string.Empty);
            // Because this method is an iterator, the body first runs on the first MoveNext and
            // not at call time. The connection is left open afterwards.
            if (dbConnection.State != System.Data.ConnectionState.Open)
            {
                dbConnection.Open();
            }

            // The reader stays open until enumeration ends. Breaking out of a foreach early still
            // disposes it through the enumerator.
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string model = reader.GetString(0);
                    yield return model;
                }
            }
        }

        /// <summary>
        /// Метод для загрузки списка знач. авто
        /// </summary>
        /// <param name="dbConnection">Объект содержащий информацию о соединении</param>
        /// <returns>Возвращает список знач. авто</returns>
        public static IEnumerable<string> GetZnacky(SQLiteConnection dbConnection)
        {
            // The "Vyberte..." placeholder is always first, so index 0 is never a real brand.
            yield return "Vyberte...";
            foreach (var znacka in GetZnackyInternal(dbConnection))
            {
                yield return znacka;
            }
        }

        /// <summary>
        /// Метод для загрузки списка знач. авто
        /// </summary>
        /// <param name="dbConnection">Объект содержащий информацию о соединении</param>
        /// <returns>Возвращает список знач. авто</returns>
        public static IEnumerable<string> GetZnackyVNP(SQLiteConnection dbConnection, string vozidloDruh)
        {
            // Only OSO queries the database. Any other value, including null, yields just the
            // placeholder and the two fixed brand constants, in that order.
            yield return "Vyberte...";

            if (vozidloDruh == "OSO")
            {
                foreach (var znacka in GetZnackyInternal(dbConnection))
                {
                    yield return znacka;
                }
            }

            yield return Constants.ZnackaVozidlaTuzemska;
            yield return Constants.ZnackaVozidlaZahranicni;
        }
        
        /// <summary>
        /// Метод для загрузки списка знач. авто
        /// </summary>
        /// <param name="dbConnection">Объект содержащий информацию о соединении</param>
        /// <returns>Возвращает список знач. авто</returns>
        private static IEnumerable<string> GetZnackyInternal(SQLiteConnection dbConnection)
        {
            var cmd = dbConnection.CreateCommand();
            // There is no ORDER BY, so the brand order is whatever SQLite returns.
            cmd.CommandText = "SELECT DISTINCT ZNACKA FROM MENU_VOZIDLA_MODEL_ZNACKA";
            if (dbConnection.State != System.Data.ConnectionState.Open)
            {
                dbConnection.Open();
            }

            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string znacka = reader.GetString(0);
                    yield return znacka;
                }
            }
        }

        /// <summary>
        /// Метод для поиска значки авто
        /// </summary>
        /// <param name="dbConnection">Объект содержащий информацию о соединении</param>
        /// <param name="znacka">Значка авто</param>
        /// <returns>Возвращает <c>true</c> если список знач. авто содержит переданную значку, иначе возвращает <c>false</c></returns>
        public static bool IsKnownZnacka(SQLiteConnection dbConnection, string znacka)
        {
            // This is an existence check: Read returns true if at least one row matches, and no
            // further rows are read.
            var cmd = dbConnection.CreateCommand();
            cmd.CommandText = "SELECT DISTINCT ZNACKA FROM MENU_VOZIDLA_MODEL_ZNACKA WHERE ZNACKA = @znacka";
            cmd.Parameters.AddWithValue("@znacka", znacka ?? string.Empty);
            if (dbConnection.State != System.Data.ConnectionState.Open)
            {
                dbConnection.Open();
            }

            using (var reader = cmd.ExecuteReader())
            {
                return reader.Read();
            }
        }

        /// <summary>
        /// Метод для поиска модели авто
        /// </summary>
        /// <param name="dbConnection">Объект содержащий информацию о соединении</param>
        /// <param name="znacka">Значка авто</param>
        /// <param name="model">Модель авто</param>
        /// <returns>Возвращает <c>true</c> если список знач. авто содержит переданную модель и значку, иначе возвращает <c>false</c></returns>
        public static bool IsKnownModel(SQLiteConnection dbConnection, string znacka, string model)
        {
            // The brand and the model must match on the same row. A model known only under another
            // brand gives false.
            var cmd = dbConnection.CreateCommand();
            cmd.CommandText = "SELECT DISTINCT MODEL FROM MENU_VOZIDLA_MODEL_ZNACKA WHERE ZNACKA = @znacka AND MODEL = @model";
            cmd.Parameters.AddWithValue("@znacka", znacka ?? string.Empty);
            cmd.Parameters.AddWithValue("@model", model ?? string.Empty);
            if (dbConnection.State != System.Data.ConnectionState.Open)
            {
                dbConnection.Open();
            }

            using (var reader = cmd.ExecuteReader())
            {
                return reader.Read();
            }
        }
    }
}
