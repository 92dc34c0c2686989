/*
 * Runs the program's start-up and maintenance actions through HelperSplashScreen, as the program
 * runs them, then checks the effect. Bonus periods are checked in the collections the action
 * fills, registration in the stored configuration, the backup in its zip file, and the data
 * cleanup by reading the local database directly. CloseDialogs closes any modal dialog a step
 * opens by way of a WinForms timer, so refusals and messages do not block the test.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;
using JaldaLia.Classes;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using JaldaLia.Tests.Services;
using Xunit;

namespace JaldaLia.Tests.Program
{
    /// <summary>
    /// The program's start-up and maintenance jobs, each run as the program runs it (under
    /// HelperSplashScreen), against the stand-in server the test App.config points at.
    /// </summary>
    [Collection("StandInServer")]
    public class ProgramTests
    {
        /// <summary>
        /// Each action runs under a new splash screen, as at start-up.
        /// </summary>
        private static void Run(HardWorkerAction action) => new HelperSplashScreen().RunWorkerAction(action);

        // Runs a start-up step while a timer on this thread closes the dialogs it opens (message boxes, FormRegistrace: as Cancel).
        internal static T CloseDialogs<T>(Func<T> step, Action<Form> seen = null)
        {
            // This is the System.Windows.Forms timer, which ticks on this thread while a dialog's
            // modal loop runs inside step.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Forms made on another thread are skipped, since this thread cannot close
                    // them. Every dialog found is passed to seen, then closed on the same tick.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToList())
                    {
                        seen?.Invoke(form);
                        form.Close();
                    }
                };
                timer.Start();
                // Returns step's own result; disposing the timer afterwards stops it.
                return step();
            }
        }

        [Fact]
        public void BonusLookupFillsPovAndHavPeriodsOfAPersonTheApiKnows()
        {
            // a CSOB contract of the person, begun two years (and two days) ago with 12 months of decisive period behind it
            var url = new Uri(ConfigurationManager.AppSettings["carApi.backendUrl"]);
            // The client's contract service, built straight from the backend URL in App.config.
            var contracts = new ApiContractService(new EnvironmentConfiguration(false, "1737", "1200", new Version(1, 0)), new ApiConfiguration(url, url, null, "KEY", "AutoVIP"));
            // The save reports back only through callbacks. Both success and error set the event,
            // so WaitOne fails only when no callback comes within 20 seconds.
            var saved = new System.Threading.ManualResetEvent(false);
            contracts.SaveContractAsync(new Contract
            {
                Pojistovna = "CSOB", PocatekPojisteni = DateTime.Today.AddMonths(-24).AddDays(-2), Pojistnik = new ContractParty { Identifikace = "7703035551" },
                POVData = new ContractPOV { Bonus = new ContractPolicyBonus { RozhodnaDoba = 12, MesicuPojisteni = 12 } },
            }, r => saved.Set(), e => saved.Set());
            Assert.True(saved.WaitOne(20000));

            var pov = new RozhodnaDobaCollection();
            var hav = new RozhodnaDobaCollection();
            // A lookup for the same identification, starting today.
            var action = new ActionObtainRozhodnaDobaData(new ApiBonusSearchCriteria { PojistnikIdentifikace = "7703035551", PocatekPojisteni = DateTime.Today }, pov, hav);
            Run(action);

            // QueryFinished is set once the service has answered.
            Assert.True(action.QueryFinished);
            foreach (var collection in new[] { pov, hav })
            {
                // Liability and hull are checked alike; both are expected to come out at 36
                // months.
                Assert.Equal(36, collection.GetFor(EnumPojistovna.CSOB).Value);
                // insurers without an answer of their own take the CSOB period
                Assert.Equal(36, collection.GetFor(EnumPojistovna.AXA).Value);
            }

            // a lookup the service refuses (no identification) keeps the periods found before
            action = new ActionObtainRozhodnaDobaData(new ApiBonusSearchCriteria { PocatekPojisteni = DateTime.Today }, pov, hav);
            // The refusal's message is closed; 0 only satisfies CloseDialogs' need for a result.
            CloseDialogs(() => { Run(action); return 0; });
            Assert.False(action.QueryFinished);
            // The liability period found by the first lookup is still 36.
            Assert.Equal(36, pov.GetFor(EnumPojistovna.CSOB).Value);
        }

        [Fact]
        public void RegistrationCheckRefusesAVnpRegistrationOnFileAndClearsIt()
        {
            // The configuration is tied to this machine's volume serial, so only its kind can make
            // the check refuse it.
            HelperVnpConfiguration.StoreConfiguration(new RegistrationVnp("88001", "4410", "S-4410", "7720", DateTime.Today, GlobalSettings.HDVolumeSerial));

            // A false result, with any dialog it opens closed.
            Assert.False(CloseDialogs(HelperRegistrace.ValidateRegistration));
            // The refused configuration is no longer valid when read back.
            Assert.False(HelperVnpConfiguration.GetConfiguration().IsValid());
        }

        [Fact]
        public void UserDatabaseBackupZipsTheDatabaseOncePerWeek()
        {
            // A text file under the data directory, named like the user database.
            string database = Path.Combine(Constants.DirectoryData, "AVIPUSR");
            Directory.CreateDirectory(Constants.DirectoryData);
            File.WriteAllText(database, "user data");
            // The backup folder is removed so the single archive below can only come from these
            // runs.
            if (Directory.Exists(Constants.DirectoryBackup)) Directory.Delete(Constants.DirectoryBackup, true);

            Run(new ActionBackupUserDatabase());
            // The runs are more than a second apart, so a second archive would not share the first
            // one's time. One archive after both runs shows the second made none.
            System.Threading.Thread.Sleep(1100);
            Run(new ActionBackupUserDatabase());

            string zip = Directory.GetFiles(Constants.DirectoryBackup, "AVIPUSR-*.zip").Single();
            // The zipped entry holds the file's text unchanged.
            using (var archive = Ionic.Zip.ZipFile.Read(zip))
            using (var reader = new StreamReader(archive["AVIPUSR"].OpenReader()))
                Assert.Equal("user data", reader.ReadToEnd());
        }

        [Fact]
        public void DeletingTestingDataRemovesOnlyTestRows()
        {
            // A unique prefix keeps rows from other runs out of the query.
            string run = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            EntitiesModel context = GlobalSettings.GetEntitiesModelInstance();
            DbUpgrader.EnsureDb(context, false);
            // One test row and one real row with the same insurer code.
            context.Add(new EntityCISLA_SMLUV { CISLO_SMLOUVY = run + "-test", KOD_POJISTOVNY = "CSOB", TESTOVACI_VERZE = true });
            context.Add(new EntityCISLA_SMLUV { CISLO_SMLOUVY = run + "-real", KOD_POJISTOVNY = "CSOB", TESTOVACI_VERZE = false });
            context.SaveChanges();

            Run(new ActionDeleteAllTestingData());

            // Read through a separate SQLite connection, so the result does not depend on the
            // shared context's state.
            using (var connection = new SQLiteConnection(GlobalSettings.ConnectionStringUserDataDb).OpenAndReturn())
            using (var command = new SQLiteCommand("SELECT CISLO_SMLOUVY FROM CISLA_SMLUV WHERE CISLO_SMLOUVY LIKE @run", connection))
            {
                command.Parameters.AddWithValue("@run", run + "%");
                using (var reader = command.ExecuteReader())
                {
                    // Exactly one row matches, the real one; the test row is gone.
                    Assert.True(reader.Read());
                    Assert.Equal(run + "-real", reader.GetString(0));
                    Assert.False(reader.Read());
                }
            }
        }
    }
}
