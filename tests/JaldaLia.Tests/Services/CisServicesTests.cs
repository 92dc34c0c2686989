using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel.Configuration;
using JaldaLia.Classes;
using JaldaLia.Common;
using JaldaLia.Common.Helpers;
using JaldaLia.Entities;
using Xunit;

namespace JaldaLia.Tests.Services
{
    // The stand-in server (stubs/Server) on the ports the test App.config points at: WCF on the client endpoint's port, REST one below.
    public sealed class StandInServer : IDisposable
    {
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "jaldalia-server-" + Guid.NewGuid().ToString("N"));
        private readonly Process _process;

        public StandInServer()
        {
            // The port is read from the first client endpoint: an endpoint on port 8081 starts the
            // server on 8080.
            int port = ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address.Port - 1;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Server/bin/Debug/net48/Server.exe");
            _process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port} \"{DataFolder}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output lines are read until one starts with "Listening"; if the output ends first,
            // ReadLine gives null and the throw fails the fixture instead of looping forever.
            while (!(_process.StandardOutput.ReadLine() ?? throw new InvalidOperationException("the stand-in server did not start")).StartsWith("Listening")) { }
        }

        public void Dispose()
        {
            // Waiting for the exit lets the process release the data folder before it is deleted.
            _process.Kill();
            _process.WaitForExit();
            Directory.Delete(DataFolder, true);
        }
    }

    [CollectionDefinition("StandInServer")]
    public class StandInServerCollection : ICollectionFixture<StandInServer> { }

    [Collection("StandInServer")]
    public class CisServicesTests
    {
        private readonly StandInServer _server;

        public CisServicesTests(StandInServer server) { _server = server; }

        // as the program runs an action (HardWorkerAction.Success is shared by every action, so results are checked on the action)
        private static void Run(HardWorkerAction action) => new HelperSplashScreen().RunWorkerAction(action);

        [Fact]
        public void RemoteDateValidatorAcceptsTheServersClock()
        {
            Assert.Equal(RemoteDateValidatorResult.Valid, RemoteDateValidator.ValidateLocalDate());
        }

        [Fact]
        public void PolicyholderSentWithAContractIsReturnedAndAnUnknownOneFails()
        {
            var smlouva = new EntitySMLOUVY
            {
                SMLOUVA_CISLO = "7700000001", KOD_POJISTOVNY = "CPP", DATUM_ULOZENI_SMLOUVY = DateTime.Now,
                POJISTNIK_RODNE_CISLO = "800101/0008", POJISTNIK_EMAIL = "jan@example.cz",
                POJISTNIK_ADRESA_ULICE = "Dlouhá", POJISTNIK_ADRESA_ULICE_CP = "12"
            };
            // The contract is sent first, so the lookups below find its policyholder on the
            // server.
            Run(new ActionSendSmlouvaDataToCIS(smlouva));

            // The lookup uses the digits of the birth number sent above, without the slash.
            var known = new ActionGetPojistnikData("8001010008", EnumPojistnik.RodneCislo);
            Run(known);
            Assert.Equal("jan@example.cz", known.PojistnikData.POJISTNIK_EMAIL);
            // The street and house number come back in one field, which the helper splits again.
            Assert.Equal(new[] { "Dlouhá", "12" }, HelperWsPojistnik.SplitUliceAndCP(known.PojistnikData.POJISTNIK_ADRESA_ULICE));

            // This number was never sent, so the lookup yields no data.
            var unknown = new ActionGetPojistnikData("8001010019", EnumPojistnik.RodneCislo);
            Run(unknown);
            Assert.Null(unknown.PojistnikData);
        }

        [Fact]
        public void FileAndChangeRequestArriveAtTheBackOffice()
        {
            string file = Path.Combine(_server.DataFolder, "smlouva.pdf");
            File.WriteAllBytes(file, new byte[] { 37, 80, 68, 70 });
            Run(new ActionSendFileToCIS("7700000002", "CPP", file, "Smlouva"));
            // The server stores an attachment under cis/prilohy, in a folder named by insurer code
            // and contract number.
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(_server.DataFolder, "cis", "prilohy", "CPP_7700000002", "smlouva.pdf")));

            var zadanka = new EntityZADANKY { CISLO_SMLOUVY = "7700000003", POJISTNIK_EMAIL = "eva@example.cz" };
            Run(new ActionSendZadankaDataToCIS(zadanka));
            Assert.True(zadanka.ZASLANO_DO_CIS);
            // Single also checks that exactly one stored request starts with this contract number.
            string stored = File.ReadAllText(Directory.GetFiles(Path.Combine(_server.DataFolder, "cis", "zadanky"), "7700000003_*").Single());
            Assert.Contains("eva@example.cz", stored);
        }

        [Fact]
        public void LogFilesAreMailedAsAZipThroughTheRelay()
        {
            Directory.CreateDirectory(Constants.DirectoryLogs);
            File.WriteAllText(Path.Combine(Constants.DirectoryLogs, "relaytest.log"), "line");

            Assert.True(HelperLogs.SendLogFiles(true));
            // The relay folder is searched recursively for any zip that holds the log written
            // above.
            Assert.Contains(Directory.GetFiles(Path.Combine(_server.DataFolder, "relay"), "*.zip", SearchOption.AllDirectories), zip =>
            {
                using (var archive = Ionic.Zip.ZipFile.Read(zip))
                    return archive.EntryFileNames.Any(n => n.EndsWith("relaytest.log"));
            });
        }
    }
}
