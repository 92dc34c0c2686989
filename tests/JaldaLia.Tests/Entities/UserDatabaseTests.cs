/*
 * Each fact works on its own SQLite file in the temp folder, because xUnit creates a new instance
 * per fact, and Dispose deletes that file. Contexts come from Context(), which runs
 * DbUpgrader.EnsureDb first. Query opens its own connection for raw SQL: schema checks, setup
 * statements, and rows returned as the first two columns joined by a space. The facts cover schema
 * creation and upgrade, a round trip of saved values, change tracking with ClearChanges, and LINQ
 * queries of the shape the named helpers use.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using JaldaLia.Entities;
using Xunit;

namespace JaldaLia.Tests.Entities
{
    public class UserDatabaseTests : IDisposable
    {
        /// <summary>
        /// The Guid makes the name unique, so each fact starts with no database file.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "userdata-" + Guid.NewGuid().ToString("N"));

        public void Dispose() { File.Delete(_file); }

        // out of any ambient transaction, as the program's connection strings
        private string ConnectionString => "data source=" + _file + ";enlist=false";

        // a context as ContextFactory makes one, on a database that DbUpgrader has brought up to date
        private EntitiesModel Context()
        {
            EntitiesModel context = new EntitiesModel(ConnectionString);
            DbUpgrader.EnsureDb(context, false);
            return context;
        }

        private List<string> Query(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand command = new SQLiteCommand(sql, connection.OpenAndReturn()))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                List<string> rows = new List<string>();
                while (reader.Read()) rows.Add(reader[0] + " " + reader[1]);
                return rows;
            }
        }

        [Fact]
        public void EnsureDbCreatesTheTablesOnAnEmptyDatabaseAndASecondRunChangesNothing()
        {
            // sqlite_sequence is left out because SQLite creates it itself for AUTOINCREMENT
            // tables.
            string tables = "SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name <> 'sqlite_sequence' ORDER BY name";
            DbUpgrader.EnsureDb(new EntitiesModel(ConnectionString), false);
            List<string> first = Query(tables);
            DbUpgrader.EnsureDb(new EntitiesModel(ConnectionString), false);

            // With ORDER BY name, "VNPAPI_ARCHIV" sorts before "VNP_ARCHIV" because 'A' has a
            // lower code than '_'.
            Assert.Equal(new[] { "CISLA_SMLUV", "SMLOUVY", "VNP", "VNPAPI", "VNPAPI_ARCHIV", "VNP_ARCHIV", "VNP_POJISTENY", "ZADANKY" }, first.Select(t => t.Split(' ')[0]));
            // Each column of SMLOUVY is one table_info row, so 266 columns are expected.
            Assert.Equal(266, Query("PRAGMA table_info(SMLOUVY)").Count);
            // Both name and create SQL are compared, so a second run that altered any table would
            // change the stored SQL and fail here.
            Assert.Equal(first, Query(tables));
        }

        [Fact]
        public void EnsureDbAddsMissingColumnsAndKeepsTheRows()
        {
            // The table starts with only two columns and one row, which EnsureDb inside Context()
            // then upgrades.
            Query("CREATE TABLE CISLA_SMLUV (PRIMO INTEGER PRIMARY KEY, CISLO_SMLOUVY TEXT)");
            Query("INSERT INTO CISLA_SMLUV (CISLO_SMLOUVY) VALUES ('100')");

            EntityCISLA_SMLUV row = Context().EntityCISLA_SMLUVs.Single();

            Assert.Equal("100", row.CISLO_SMLOUVY);
            Assert.Null(row.KOD_POJISTOVNY);
            // The existing value survives, the new column reads null, and the table grows from 2
            // to 5 columns.
            Assert.Equal(5, Query("PRAGMA table_info(CISLA_SMLUV)").Count);
        }

        [Fact]
        public void ContractReadsBackEqualInANewContext()
        {
            Guid guid = Guid.NewGuid();
            // The time includes seconds, so the round trip also checks that time of day is kept.
            DateTime start = new DateTime(2017, 3, 1, 12, 30, 15);
            EntitiesModel context = Context();
            context.Add(new EntitySMLOUVY
            {
                GUID = guid, POJISTNIK_JMENO = "Jan Novák", PATH_TO_PDF_SMLOUVA = @"c:\avipnet\pdf\1.pdf", SMLOUVA_CISLO = "",
                ZIVU_ROCNI_CASTKA = 4500, POJISTNIK_ADRESA_PSC_ROW_ID = 12, VYBAVA_TEMPOMAT = true, PDF_NEZASLANO_DO_CIS = false,
                ZASLANO_DO_CIS = true, DATUM_POCATEK_POJISTENI = start, DATUM_ULOZENI_SMLOUVY = start
            });
            context.SaveChanges();

            // The row is read back through a second context with a fresh EnsureDb call.
            EntitySMLOUVY read = Context().Scope.Extent<EntitySMLOUVY>().FirstOrDefault(e => e.GUID == guid);

            // The array elements are compared with their types. 4500L means ZIVU_ROCNI_CASTKA must
            // come back as a long, and 12 as an int. The two trailing nulls are fields that were
            // never set.
            Assert.Equal(new object[] { "Jan Novák", @"c:\avipnet\pdf\1.pdf", "", 4500L, 12, true, false, true, start, start, null, null },
                new object[] { read.POJISTNIK_JMENO, read.PATH_TO_PDF_SMLOUVA, read.SMLOUVA_CISLO, read.ZIVU_ROCNI_CASTKA, read.POJISTNIK_ADRESA_PSC_ROW_ID,
                    read.VYBAVA_TEMPOMAT, read.PDF_NEZASLANO_DO_CIS, read.ZASLANO_DO_CIS, read.DATUM_POCATEK_POJISTENI, read.DATUM_ULOZENI_SMLOUVY,
                    read.POJISTNIK_PRIJMENI, read.ZELENA_KARTA });
            // PRIMO is not set above, so the positive value comes from the database on save.
            Assert.True(read.PRIMO > 0);
        }

        [Fact]
        public void ChangeAndDeleteAreSavedAndClearChangesDropsWhatIsNotSaved()
        {
            EntitiesModel context = Context();
            context.Add(new[] { new EntitySMLOUVY { SMLOUVA_CISLO = "1" }, new EntitySMLOUVY { SMLOUVA_CISLO = "2" } });
            context.SaveChanges();
            List<EntitySMLOUVY> rows = context.EntitySMLOUVies.OrderBy(e => e.SMLOUVA_CISLO).ToList();
            rows[0].POJISTNIK_EMAIL = "jan@example.cz";
            context.Delete(rows[1]);
            context.SaveChanges();

            // After a change to a saved row and a pending add, ClearChanges must restore the saved
            // value and drop the add. The following SaveChanges then writes nothing new.
            rows[0].POJISTNIK_EMAIL = "unsaved";
            context.Add(new EntitySMLOUVY { SMLOUVA_CISLO = "3" });
            context.ClearChanges();
            Assert.Equal("jan@example.cz", rows[0].POJISTNIK_EMAIL);
            context.SaveChanges();

            // Only row "1" remains: "2" was deleted, "3" was cleared, and the email is the saved
            // one.
            Assert.Equal(new[] { "1 jan@example.cz" }, Context().EntitySMLOUVies.Select(e => e.SMLOUVA_CISLO + " " + e.POJISTNIK_EMAIL));
        }

        [Fact]
        public void TheQueriesOfTheCodeReturnTheirRows()
        {
            EntitiesModel context = Context();
            DateTime used = new DateTime(2017, 1, 2);
            context.Add(new[]
            {
                new EntityCISLA_SMLUV { CISLO_SMLOUVY = "99", KOD_POJISTOVNY = "CPP" }, new EntityCISLA_SMLUV { CISLO_SMLOUVY = "100", KOD_POJISTOVNY = "CPP" },
                new EntityCISLA_SMLUV { CISLO_SMLOUVY = "050", KOD_POJISTOVNY = "CPP", DATUM_POUZITI = used }, new EntityCISLA_SMLUV { CISLO_SMLOUVY = "001", KOD_POJISTOVNY = "KOOP" }
            });
            context.Add(new[]
            {
                new EntitySMLOUVY { SMLOUVA_CISLO = "1", PDF_NEZASLANO_DO_CIS = true, DATUM_POCATEK_POJISTENI = used },
                new EntitySMLOUVY { SMLOUVA_CISLO = "2", PDF_NEZASLANO_DO_CIS = true, DATUM_POCATEK_POJISTENI = used.AddDays(1), ZASLANO_DO_CIS = true },
                new EntitySMLOUVY { SMLOUVA_CISLO = "5111111111", PDF_NEZASLANO_DO_CIS = true }
            });
            context.Add(new[] { new EntityZADANKY { ZNACKA_MODEL = "Škoda Fabia" }, new EntityZADANKY { ZNACKA_MODEL = "sent", ZASLANO_DO_CIS = true } });
            context.Add(new[] { new EntityVNPAPI { CisloSmlouvy = "A" }, new EntityVNPAPI { CisloSmlouvy = "B" } });
            context.SaveChanges();
            // A fresh context, so the queries below run against what was saved.
            context = Context();

            // HelperCislaSmluv: top unused number, unused count, removal of used numbers, marking a number as used
            Assert.Equal("100", context.Scope.Extent<EntityCISLA_SMLUV>().OrderBy(b => b.CISLO_SMLOUVY)
                .Where(b => (b.DATUM_POUZITI == default(DateTime?)) && (b.KOD_POJISTOVNY == "CPP")).FirstOrDefault().CISLO_SMLOUVY);
            // Unused CPP numbers are "99" and "100", so the count is 2.
            Assert.Equal(2, (from b in context.Scope.Extent<EntityCISLA_SMLUV>() where (b.DATUM_POUZITI == default(DateTime?)) && (b.KOD_POJISTOVNY == "CPP") select b).Count());
            // This removes the used "050", then "99", leaving "001" and "100" after the save.
            context.Delete(from e in context.Scope.Extent<EntityCISLA_SMLUV>() where (e.DATUM_POUZITI != default(DateTime?)) select e);
            context.Delete(context.Scope.Extent<EntityCISLA_SMLUV>().Where(p => p.CISLO_SMLOUVY == "99" && p.KOD_POJISTOVNY == "CPP").FirstOrDefault());
            context.SaveChanges();
            Assert.Equal(new[] { "001", "100" }, Context().EntityCISLA_SMLUVs.Select(e => e.CISLO_SMLOUVY).OrderBy(c => c));

            // ActionSendNezaslane*ToCIS: unsent contracts, unsent PDFs newest first, unsent requests
            Assert.Equal(new[] { "1" }, from p in context.Scope.Extent<EntitySMLOUVY>()
                                        where (p.ZASLANO_DO_CIS == null || p.ZASLANO_DO_CIS != true) && p.SMLOUVA_CISLO != "5111111111" select p.SMLOUVA_CISLO);
            // "2" starts one day after "1", so the descending order puts it first.
            Assert.Equal(new[] { "2", "1" }, context.Scope.Extent<EntitySMLOUVY>().Where(p => p.PDF_NEZASLANO_DO_CIS == true && p.SMLOUVA_CISLO != "5111111111")
                .OrderByDescending(p => p.DATUM_POCATEK_POJISTENI).Select(p => p.SMLOUVA_CISLO));
            Assert.Equal(new[] { "Škoda Fabia" }, from p in context.Scope.Extent<EntityZADANKY>() where p.ZASLANO_DO_CIS == null || p.ZASLANO_DO_CIS != true select p.ZNACKA_MODEL);

            // HelperVnpSync: the VNP table is replaced
            context.Delete(context.EntityVNPAPIs);
            context.Add(new List<EntityVNPAPI> { new EntityVNPAPI { CisloSmlouvy = "C" } });
            context.SaveChanges();
            Assert.Equal(new[] { "C" }, Context().EntityVNPAPIs.Select(v => v.CisloSmlouvy));
        }
    }
}
