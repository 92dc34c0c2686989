/*
 * Exercises the client actions for remote calculation, contract save, file download, green card
 * data and the bonus request. Each runs through HardWorker against a Server.RestApi instance that
 * listens on a free loopback port and writes its files into a temporary folder. xUnit creates the
 * StandIn fixture once for the class, so every fact shares one server and folder. Params and Flags
 * build the inputs. Calculate and Save pass them through CalculationInputMapper and
 * ContractInputMapper into the actions. Save asserts success before handing back the saved
 * contract's number and GUID, which the download and bonus facts build on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Cysarex.CarInsuranceApi.Client.Services.BonusMalus;
using Cysarex.CarInsuranceApi.Client.Services.Files;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Helpers;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.CarInsuranceApi.Mappings;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Entities;
using Xunit;

namespace JaldaLia.Tests.Api
{
    /// <summary>
    /// Each job through its 002 action, run by HardWorker as HelperSplashScreen runs it, against the
    /// stubs/Server stand-in started on a free port.
    /// </summary>
    public class ApiActionsTests : IClassFixture<ApiActionsTests.StandIn>
    {
        /// <summary>
        /// Created once before the first fact and disposed after the last. Dispose removes the
        /// folder and everything the server wrote into it.
        /// </summary>
        public class StandIn : IDisposable
        {
            /// <summary>
            /// The "N" format gives 32 hex digits without hyphens, so each fixture gets its own
            /// folder under the temp path.
            /// </summary>
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "jaldalia-api-" + Guid.NewGuid().ToString("N"));
            public readonly Uri Url;

            public StandIn()
            {
                // Reuses the client tests' helper, which asks the OS for an unused loopback port.
                int port = ApiClientTests.FreePort();
                // CreateDirectory returns the DirectoryInfo, so the folder exists before the
                // server gets its absolute path. The download fact later reads the server's PDF
                // from this same folder.
                new global::Server.RestApi(port, Directory.CreateDirectory(Folder).FullName).Start();
                // Services append their endpoint path to this base, as the client tests show with
                // /contract after /backend/api.
                Url = new Uri("http://127.0.0.1:" + port + "/backend/test/api");
            }

            public void Dispose() => Directory.Delete(Folder, true);
        }

        /// <summary>
        /// These are the same environment values the client tests use; the second one is sent as
        /// EvidencniCislo in request bodies.
        /// </summary>
        private static readonly EnvironmentConfiguration Env = new EnvironmentConfiguration(false, "1737", "1234555454", new Version(1, 2));
        private readonly StandIn _server;
        private readonly ApiConfiguration _api;

        public ApiActionsTests(StandIn server)
        {
            _server = server;
            _api = new ApiConfiguration(server.Url, server.Url, null, "KEY", "AutoVIP");
        }

        /// <summary>
        /// Only works if DoHardWork returns after the action has finished, because callers read
        /// Result straight away. Returning the action itself keeps the concrete type, so its Result
        /// can be read without a cast.
        /// </summary>
        private static T Run<T>(T action) where T : HardWorkerAction
        {
            new HardWorker(null, action).DoHardWork();
            return action;
        }

        /// <summary>
        /// Engine volume and start date are fixed, so between two calls only the engine power in kw
        /// changes the calculation input.
        /// </summary>
        private static ObjectDictionary Params(string rodneCislo, int kw)
        {
            var p = new ObjectDictionary();
            p.Update(Constants.ParamTypPojistnika, EnumPojistnik.RodneCislo);
            p.Update(Constants.ParamRodneCislo, rodneCislo);
            p.Update(Constants.ParamDatumPocatekPojisteni, DateTime.Today);
            p.Update(Constants.ParamObjemMotoru, 1600);
            p.Update(Constants.ParamVykonMotoru, kw);
            return p;
        }

        /// <summary>
        /// With no arguments this returns an empty Flags. The validation fact relies on that to
        /// send a request the server rejects.
        /// </summary>
        private static Flags Flags(params EnumPojisteni[] covers)
        {
            var flags = new Flags();
            foreach (var cover in covers)
                flags.Add(cover);
            return flags;
        }

        private ApiCalculationResult Calculate(int kw, Flags flags)
        {
            // Every optional panel array is empty, so only the covers in flags and the values from
            // Params reach the input for the two insurers.
            var input = new CalculationInputMapper().Map(new CalculationMapParams
            {
                ApiPojistovny = new[] { EnumPojistovna.ALLIANZ, EnumPojistovna.CSOB }, Params = Params("8001011234", kw), Flags = flags,
                PanelsCS = new PanelCelniSklo[0], PanelsAsistencni = new PanelAsistencniSluzba[0], PanelsZavazadla = new PanelZavazadla[0],
                PanelsNahradniVozidlo = new PanelNahradniVozidlo[0], PanelsZivel = new PanelZivel[0], PanelsHlodavci = new PanelHlodavci[0],
                PanelsStretSeZveri = new PanelStretZver[0], PanelsOdcizeni = new PanelOdcizeni[0],
            });
            return Run(new ActionRemoteCalculation(Env, _api, input)).Result;
        }

        private ContractSaveResult Save(string rodneCislo, DateTime start)
        {
            var entity = new EntitySMLOUVY { DATUM_POCATEK_POJISTENI = start, CAS_POCATEK_POJISTENI = "00:00", DATUM_UZAVRENI_SMLOUVY = DateTime.Today, POJISTNIK_PRIJMENI = "Novák" };
            var contract = new ContractInputMapper().Map(new ContractMapParams
            {
                Entity = entity, Pojistovna = EnumPojistovna.CSOB, Details = new ContractMapParamDetails(), ZvlastniVybava = new ContractMapParamDetailsZvlastniVybava(),
                Flags = Flags(EnumPojisteni.Povinne), Params = Params(rodneCislo, 85),
            });
            // If the save fails, the assertion below stops the test here instead of at a later
            // GetResult call.
            var result = Run(new ActionSaveContract(Env, _api, contract)).Result;
            Assert.Equal(ApiContractSaveResultState.Success, result.ResultState);
            return result.GetResult<ContractSaveResult>();
        }

        [Fact]
        public void RemoteCalculationPricesEachInsurerByEnginePower()
        {
            // The two calculations differ only in power, 55 against 110 kw.
            var weak = Calculate(55, Flags(EnumPojisteni.Povinne)).GetResult<CalculationResult>();
            var strong = Calculate(110, Flags(EnumPojisteni.Povinne)).GetResult<CalculationResult>();

            foreach (string poj in new[] { "ALLIANZ", "CSOB" })
            {
                // Status and POV are keyed by the insurer's name string, which matches the enum
                // member names used above.
                Assert.True(weak.Status[poj].Success);
                // RP must grow with power for each insurer, so the server has to price by engine
                // power.
                Assert.True(strong.POV[poj].RP > weak.POV[poj].RP);
            }
        }

        [Fact]
        public void RequestRejectedWith400BecomesValidationError()
        {
            // An empty cover set makes the server answer 400. The action must map that to
            // GeneralApiError rather than throw.
            var result = Calculate(55, Flags());

            Assert.Equal(ApiCalculationResultState.GeneralApiError, result.ResultState);
            Assert.Equal("Chyba validace", result.GetResult<GeneralApiErrorResult>().Type);
            // The message must name the rejected property path, so validation details are carried
            // through to the caller.
            Assert.Contains("InsuParam.Flags", result.GetResult<GeneralApiErrorResult>().ErrorMessage);
        }

        [Fact]
        public void SavedContractGetsNumberAndGuidAndItsPdfDownloads()
        {
            var saved = Save("7001011234", DateTime.Today);
            // This is the path the download writes to, built from the insurer, the saved number
            // and GUID, and today's date.
            string file = Path.Combine(_server.Folder, ApiFileHelper.GetContractRelativeFilePath("CSOB", saved.ContractNumber, saved.ContractGuid, DateTime.Today));

            var download = Run(new ActionDownloadApiFile(new ApiFileDownloadService(_api, Env),
                ApiFileHelper.GetContractFileDownloadParams(Env, "CSOB", saved.ContractNumber, saved.ContractGuid, false), file, "PDF"));

            Assert.NotEqual(Guid.Empty, saved.ContractGuid.Value);
            Assert.True(download.Result.Success);
            // "%PDF" is the standard PDF file header. The server also puts the contract number
            // into the file, which the next assert checks.
            Assert.StartsWith("%PDF", File.ReadAllText(file));
            Assert.Contains(saved.ContractNumber, File.ReadAllText(file));
        }

        [Fact]
        public void GreenCardDataOfUnknownContractIsUnauthorized()
        {
            // No contract was saved under this number, and the action must report Unauthorized
            // rather than fail.
            var action = Run(new ActionGreenCardData(Env, _api, new GreenCardAccessContext("404404", null)));

            Assert.Equal(ApiGreenCardDataResultState.Unauthorized, action.Result.ResultState);
        }

        [Fact]
        public void BonusRequestReportsMonthsInsuredOfSavedContract()
        {
            // Starting 14 months before today, the saved contract must report 14 insured months
            // when searched as of today.
            Save("6505051234", DateTime.Today.AddMonths(-14));
            var criteria = new ApiBonusSearchCriteria { PojistnikIcRc = "RodneCislo", PojistnikIdentifikace = "6505051234", PocatekPojisteni = DateTime.Today, Pojistovny = new[] { "CSOB" } };

            // The bonus service has its own configuration with the same base URL and key.
            var action = Run(new ActionBonusMalusRequest(new ApiBonusMalusService(Env, new BonusApiConfiguration(_server.Url, "KEY", "AutoVIP")), criteria));

            // Single() requires exactly one search result for this identifier across everything
            // saved on the shared server.
            Assert.Equal(14, action.Result.GetResult<IEnumerable<ApiBonusSearchResult>>().Single().MonthsInsured);
        }
    }
}
