/*
 * Drives the program's list, VNP, request and settings screens the way a user reaches them from
 * the main menu, against the user database and the server fixture shared through the
 * "StandInServer" collection. Each test seeds data first, either straight into the entity model
 * through Save or through the program's own API actions. It then calls OnScreen (or OnVnpScreen,
 * which wraps it) with the menu handlers that lead to the screen. Assertions run inside the job on
 * the live forms, and afterwards on the texts of the dialogs that were collected. The private
 * members are read and replaced through reflection, and every form is disposed before the next
 * test so no screen leaks into it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using FastReport;
using FastReport.Export.Pdf;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Actions.VNP;
using JaldaLia.Classes;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using JaldaLia.Tests.Program;
using JaldaLia.Tests.Services;
using O2S.Components.PDFView4NET;
using Xunit;

namespace JaldaLia.Tests.Screens
{
    /// <summary>
    /// The contract list, the VNP vehicles, the change requests and the settings, each opened from
    /// its menu, with their jobs run against the user database and the stand-in server.
    /// </summary>
    [Collection("StandInServer")]
    public class ScreensTests
    {
        /// <summary>
        /// Private instance members only; inherited private fields are not found with these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly StandInServer _server;

        /// <summary>
        /// xUnit passes the collection's shared server fixture; only the request test reads it, for
        /// the folder the server writes into.
        /// </summary>
        public ScreensTests(StandInServer server) { _server = server; }

        /// <summary>
        /// Searches the whole control tree; Single throws when the name is missing or appears more
        /// than once, so a renamed control fails loudly.
        /// </summary>
        private static T Named<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        // the wizard's designer gives its controls no names
        private static string Text(Form form, string field) => ((Control)form.GetType().GetField(field, Private).GetValue(form)).Text;

        /// <summary>
        /// PerformClick runs the button's Click handlers on the calling thread, so any modal dialog
        /// they open blocks here until something closes it.
        /// </summary>
        private static void Click(Form form, string button) => Named<Button>(form, button).PerformClick();

        /// <summary>
        /// Exactly one visible form of that type must be open; a hidden pooled instance is ignored,
        /// but two visible ones throw.
        /// </summary>
        private static T Visible<T>() where T : Form => Application.OpenForms.OfType<T>().Single(f => f.Visible);

        /// <summary>
        /// One shared generator, so numbers drawn in quick succession come from one sequence rather
        /// than from generators seeded alike.
        /// </summary>
        private static readonly Random Numbers = new Random();

        /// <summary>
        /// Next's upper bound is exclusive, so this is always nine digits, from 100000000 to
        /// 999999998; tests use it to keep their rows apart from earlier runs'.
        /// </summary>
        private static string NewNumber() => Numbers.Next(100000000, 999999999).ToString();

        /// <summary>
        /// Matches the text against any column of a row; Single makes a number present in two rows
        /// an error, which the random numbers avoid.
        /// </summary>
        private static ListViewItem Select(Form form, string list, string text)
        {
            var item = Named<ListView>(form, list).Items.Cast<ListViewItem>().Single(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text));
            item.Selected = true;
            return item;
        }

        /// <summary>
        /// EnsureDb runs before the first insert, so a fresh user database gets its schema; the
        /// entity is returned so tests can keep editing it and save again.
        /// </summary>
        private static T Save<T>(T entity)
        {
            var context = GlobalSettings.GetEntitiesModelInstance();
            DbUpgrader.EnsureDb(context, false);
            context.Add(entity);
            context.SaveChanges();
            return entity;
        }

        // A contract as FormSmlouva saves it (the wizard's codes from the reference database).
        private static EntitySMLOUVY Smlouva(string cislo) => Save(new EntitySMLOUVY
        {
            SMLOUVA_CISLO = cislo, POJISTOVNA = "Kooperativa", KOD_POJISTOVNY = "KOOPERATIVA", DATUM_ULOZENI_SMLOUVY = DateTime.Now, SPLATNOST = "ročně",
            POJISTNIK_RODNE_CISLO = "7703035551", POJISTNIK_JMENO = "Jan", POJISTNIK_PRIJMENI = "Novák", VOZIDLO_VIN = "TMBJJ7NE8J0123456", VOZIDLO_SPZ = "1A23456",
            VOZIDLO_TP_SERIE = "UA", VOZIDLO_TP_CISLO = "123456", KOD_DRUH_VOZIDLA = "OSO", UZITI_VOZIDLA = "Osobní účely", VOZIDLO_TOVARNI_ZNACKA = "ŠKODA", VOZIDLO_TYP_MODEL = "FABIA",
            VOZIDLO_ZDVIHOVY_OBJEM = 1198, VOZIDLO_VYKON_KW = 55, VOZIDLO_HMOTNOST_KG = 1150, VOZIDLO_DRUH_PALIVA_KOD = "BA", VOZIDLO_PROVEDENI_KAROSERIE = "HB", VOZIDLO_PUVOD = "CR",
        });

        // The screen as its menus open it (the handlers are called: the registration checks guard the buttons), its job run while a
        // timer closes the modal dialogs it opens; gives what the dialogs showed (a PDF preview its document's text), then every form is disposed.
        private static List<string> OnScreen<T>(Action<T> job, params string[] menuHandlers) where T : Form
        {
            // Built before the main menu opens, since opening a missing reference database would
            // leave an empty file behind.
            ReferenceDatabase.EnsureCreated();
            var seen = new List<string>();
            try
            {
                // Each handler is invoked with the current form as both target and sender, and the
                // last visible open form becomes the target of the next handler. For example,
                // "btnDokumenty_Click" opens the documents menu, and "btnSeznamZadanek_Click" is
                // then called on that menu.
                Form menu = new FormHlavniNabidka();
                menu.Show();
                foreach (string handler in menuHandlers)
                {
                    menu.GetType().GetMethod(handler, Private).Invoke(menu, new object[] { menu, EventArgs.Empty });
                    menu = Application.OpenForms.Cast<Form>().Last(f => f.Visible);
                }
                // Lets the pending load and show messages run before the job touches the screen.
                Application.DoEvents();
                ProgramTests.CloseDialogs(() => { job(Visible<T>()); return 0; },
                    form => seen.Add(form is FormReportPreviewPdf ? PdfText(form) : form.Text + ": " + form.GetType().GetField("msgbox_text", Private)?.GetValue(form)));
            }
            finally
            {
                // A copy is taken first, because disposing a form removes it from OpenForms while
                // the loop runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Writes the preview's loaded document to memory, so the test can search the text the
        /// report put into it.
        /// </summary>
        private static string PdfText(Form preview)
        {
            var stream = new MemoryStream();
            ((PDFDocument)typeof(FormReportPreviewPdf).GetField("pdfDocument", Private).GetValue(preview)).Save(stream);
            // Code page 28591 is Latin-1, which maps each byte to one character, so the raw bytes
            // can be searched as a string without being decoded.
            return Encoding.GetEncoding(28591).GetString(stream.ToArray());
        }

        /// <summary>
        /// Seeds four contracts and checks that each one reopens in the wizard with its own data.
        /// </summary>
        [Fact]
        public void ContractListHoldsTheSavedContractsAndReopensThemInTheWizard()
        {
            // The two numbers are drawn apart, so each Reopen can select its own row.
            string cislo = NewNumber(), motocykl = NewNumber();
            Smlouva(cislo);
            // a motorcycle has no body type: the wizard stores none
            EntitySMLOUVY smlouva = Smlouva(motocykl);
            smlouva.KOD_DRUH_VOZIDLA = "MOT";
            smlouva.VOZIDLO_PROVEDENI_KAROSERIE = null;
            smlouva.VOZIDLO_TOVARNI_ZNACKA = "JAWA";
            smlouva.VOZIDLO_TYP_MODEL = "350";
            smlouva.VOZIDLO_ZDVIHOVY_OBJEM = 344;
            smlouva.VOZIDLO_VYKON_KW = 13;
            smlouva.VOZIDLO_HMOTNOST_KG = 150;
            // with collision cover (its description is the make, as the wizard saves it)
            smlouva.HAV_ROCNI_CASTKA = 4000;
            smlouva.HAV_POJISTNA_CASTKA = 90000;
            smlouva.HAV_VOZ_POPIS = "JAWA";
            // a truck over 3.5 t of a make the car list knows, and a tricycle over 400 kg
            string nakladni = NewNumber(), trikolka = NewNumber();
            // The loop rebinds smlouva to each new row, and the edits are written by the
            // SaveChanges below.
            foreach (var (cisloSmlouvy, druh, kategorie, znacka, model, hmotnost) in new[] { (nakladni, "NAK", "NAK02", "FORD", "F-MAX", 18000), (trikolka, "TRI", "TRI02", "PIAGGIO", "MP3", 500) })
            {
                smlouva = Smlouva(cisloSmlouvy);
                smlouva.KOD_DRUH_VOZIDLA = druh;
                smlouva.POV_VOZ_KAT = kategorie;
                smlouva.VOZIDLO_PROVEDENI_KAROSERIE = null;
                smlouva.VOZIDLO_TOVARNI_ZNACKA = znacka;
                smlouva.VOZIDLO_TYP_MODEL = model;
                smlouva.VOZIDLO_HMOTNOST_KG = hmotnost;
            }
            // One SaveChanges writes the edits made after each Save, through the same
            // GetEntitiesModelInstance call that Save uses.
            GlobalSettings.GetEntitiesModelInstance().SaveChanges();

            // Assert.Empty on the collected dialogs makes any message box during reopening a
            // failure; column 2 of the row holds the holder's full name.
            void Reopen(string number, Action<FormPruvodce> check) => Assert.Empty(OnScreen<FormSeznamSmluv>(list =>
            {
                Assert.Equal("Jan Novák", Select(list, "lvSmlouvy", number).SubItems[2].Text);
                Click(list, "btnPruvodce");
                check(Visible<FormPruvodce>());
            }, "btnSjednaneSmlouvy_Click"));

            Reopen(cislo, wizard =>
            {
                Assert.Equal("TMBJJ7NE8J0123456", Text(wizard, "txtVin"));
                Assert.Equal("Novák", Text(wizard, "txtPojistnikPrijmeni"));
            });
            Reopen(motocykl, wizard =>
            {
                Assert.Equal("7703035551", Text(wizard, "txtRodneCislo"));
                Assert.Equal("Jan Novák", Text(wizard, "txtPojistnikJmeno") + " " + Text(wizard, "txtPojistnikPrijmeni"));
                Assert.Equal("Motocykly", Text(wizard, "cmbDruhVozidla"));
                Assert.Equal("JAWA 350", Text(wizard, "txtVozidloZnacka") + " " + Text(wizard, "txtVozidloModel"));
                Assert.Equal("344", Text(wizard, "txtObjemCCM"));
            });
            Reopen(nakladni, wizard => Assert.Equal("FORD F-MAX", Text(wizard, "txtVozidloZnacka") + " " + Text(wizard, "txtVozidloModel")));
            Reopen(trikolka, wizard => Assert.Equal("500", Text(wizard, "txtVozidloHmotnost")));
        }

        /// <summary>
        /// Shows the stored PDF of a contract, then checks that leaving the reports screen rebuilds
        /// the list from the database.
        /// </summary>
        [Fact]
        public void ContractDocumentsShowItsStoredPdfAndTheReportsScreenReturnsToTheListLoadedAnew()
        {
            string cislo = NewNumber(), later = NewNumber();
            // An empty report with one parameter is enough to give a real PDF file, whose text
            // names the contract number.
            var report = new Report();
            report.SetParameterValue("smlCP_01_cislo_smlouvy", cislo);
            string pdf = Path.Combine(Path.GetTempPath(), cislo + ".pdf");
            report.Export(new PDFExport(), pdf);
            // no liability cover, so no green card: printing the contract completes the documents
            Smlouva(cislo).PATH_TO_PDF_SMLOUVA = pdf;
            GlobalSettings.GetEntitiesModelInstance().SaveChanges();

            // The second contract is saved while the reports screen is open, so it can only appear
            // if the list comes back loaded anew.
            var dialogs = OnScreen<FormSeznamSmluv>(list =>
            {
                Select(list, "lvSmlouvy", cislo);
                Click(list, "btnDokumenty");
                Smlouva(later);
                Click(Visible<FormReports>(), "btnTiskSmlouvy");

                // A different FormSeznamSmluv instance proves the list was rebuilt, not just shown
                // again.
                Assert.NotSame(list, Visible<FormSeznamSmluv>());
                Select(Visible<FormSeznamSmluv>(), "lvSmlouvy", later);
            }, "btnSjednaneSmlouvy_Click");
            // The only dialog is the PDF preview, and its text carries the parameter with the
            // contract's number.
            Assert.Contains("smlCP_01_cislo_smlouvy = " + cislo, Assert.Single(dialogs));
        }

        // A vehicle on the lot of the VNP registration on file, saved at CIS3 as the program saves one; the list synchronised, the vehicle selected.
        private static List<string> OnVnpScreen(Action<FormSeznamVNP, EntityVNPAPI> job)
        {
            // Puts a VNP registration on file so the VNP menu and its API calls are allowed; the
            // finally block below removes it.
            HelperVnpConfiguration.StoreConfiguration(new RegistrationVnp("88001", "4410", "S-4410", "7720", DateTime.Today, GlobalSettings.HDVolumeSerial));
            // Builds a unique plate from the first five digits, e.g. 123456789 gives "2B12345".
            // The VIN below then becomes "TMBJJ7NE8J" + "12345" + "00", 17 characters.
            string spz = "2B" + NewNumber().Substring(0, 5);
            // Runs the save through the splash-screen worker, the way the program runs its API
            // actions.
            new HelperSplashScreen().RunWorkerAction(new ActionVnpSaveSubcontract(HelperVnpApiConfiguration.GetEnvironmentConfiguration(), HelperVnpApiConfiguration.GetApiConfiguration(), new VnpSubcontract
            {
                SPZ = spz, VIN = "TMBJJ7NE8J" + spz.Substring(2) + "00", TechnickyPrukazSerie = "UA", TechnickyPrukazCislo = "123456", Znacka = "ŠKODA", Model = "FABIA", PocatekPojisteni = DateTime.Today,
                VozidloDruh = "OSO", VozidloUziti = "A1", DruhPaliva = "BA", ObjemCcm = 1198, VykonKw = 55, HmotnostKg = 1150, PocetMist = 5,
            }));
            // The registration is cleared even when the screen or the job fails, so later tests
            // start without it.
            try
            {
                // The list is synchronised before selecting, because the vehicle exists only on
                // the server until then; the row's Tag holds its entity.
                return OnScreen<FormSeznamVNP>(screen =>
                {
                    Click(screen, "btnSynchronizovat");
                    job(screen, (EntityVNPAPI)Select(screen, "lvVozidla", spz).Tag);
                }, "btnSeznamVNP_Click");
            }
            finally
            {
                // Runs after OnScreen has disposed every form.
                HelperVnpConfiguration.ClearConfiguration();
            }
        }

        [Fact]
        public void SynchronisationBacksUpTheUserDatabaseAndListsTheVehiclesOnTheLot()
        {
            // Creates the data folder if a fresh run has none, so the file write cannot fail.
            Directory.CreateDirectory(Constants.DirectoryData);
            File.WriteAllText(Path.Combine(Constants.DirectoryData, "AVIPUSR"), "user data");
            // One second of slack allows for the coarse timestamp resolution of the file system.
            DateTime start = DateTime.Now.AddSeconds(-1);

            // The vehicle listed after synchronisation shows make and model joined by one space.
            Assert.Empty(OnVnpScreen((screen, vozidlo) => Assert.Equal("ŠKODA FABIA", vozidlo.ZnackaAModel)));
            // Only a zip written during this test counts, not one left by an earlier run.
            Assert.Contains(Directory.GetFiles(Constants.DirectoryBackup, "AVIPUSR-*.zip"), zip => File.GetLastWriteTime(zip) >= start);
        }

        /// <summary>
        /// Checks that a vehicle's subcontract can be ended only once.
        /// </summary>
        [Fact]
        public void StornoEndsTheVehiclesSubcontractOnce()
        {
            // The job raises no dialogs, so Assert.Empty holds.
            Assert.Empty(OnVnpScreen((screen, vozidlo) =>
            {
                // as FormSmlouva does it after a contract for the vehicle was saved
                Assert.True(screen.StornoVNP(vozidlo, false));
                // The second call returns false for a vehicle whose subcontract is already ended.
                Assert.False(screen.StornoVNP(vozidlo, false));
            }));
        }

        /// <summary>
        /// Checks that a new contract from the selected vehicle carries its data into the wizard.
        /// </summary>
        [Fact]
        public void ContractForTheSelectedVehicleStartsTheWizardWithItsData()
        {
            // The job's asserts run on the open wizard; the dialog it raised is checked
            // afterwards.
            var dialogs = OnVnpScreen((screen, vozidlo) =>
            {
                Click(screen, "btnNovaSmlouva");
                var wizard = Visible<FormPruvodce>();
                // The flag marks the wizard's data as coming from the VNP vehicle.
                Assert.True(wizard.PuvodDatVNP);
                Assert.Equal(vozidlo.VIN, Text(wizard, "txtVin"));
                Assert.Equal(vozidlo.SPZ, Text(wizard, "txtVozidloSPZ"));
            });
            // a vehicle's contract starts today, past the application's validity: the check stays in force
            Assert.Contains("Maximální datum počátek pojištění je překročen", Assert.Single(dialogs));
        }

        /// <summary>
        /// Checks that printing a request opens a PDF preview of its form.
        /// </summary>
        [Fact]
        public void PrintingTheSelectedRequestPreviewsItsFormAsPdf()
        {
            // A fresh number per run keeps the request row unique in the list.
            string cislo = NewNumber();
            // Marked as already sent, so only the print path is exercised here.
            Save(new EntityZADANKY { CISLO_SMLOUVY = cislo, POJISTNIK_PRIJMENI_FIRMA = "Nováková", POJISTNIK_JMENO_POVERENA_OSOBA = "Eva", DATUM_ZADOSTI = DateTime.Today, ZASLANO_DO_CIS = true });

            var dialogs = OnScreen<FormSeznamZadanek>(list =>
            {
                Assert.Equal("Nováková Eva", Select(list, "lvZadanky", cislo).SubItems[2].Text);
                Click(list, "btnTiskZadanky");
            }, "btnDokumenty_Click", "btnSeznamZadanek_Click");
            // The only dialog is the PDF preview, and its text names the request's contract
            // number.
            Assert.Contains("zadEXT_smlouva = " + cislo, Assert.Single(dialogs));
        }

        /// <summary>
        /// Checks that an unsent request is sent to CIS and then listed as sent.
        /// </summary>
        [Fact]
        public void UnsentRequestsAreSentToCisAndShownAsSent()
        {
            string cislo = NewNumber();
            // ZASLANO_DO_CIS is left unset, so the row starts as unsent.
            Save(new EntityZADANKY { CISLO_SMLOUVY = cislo, POJISTNIK_EMAIL = "eva@example.cz", DATUM_ZADOSTI = DateTime.Today });

            Assert.Empty(OnScreen<FormSeznamZadanek>(list =>
            {
                // Column 4 holds the sent flag: NE before sending and ANO after.
                Assert.Equal("NE", Select(list, "lvZadanky", cislo).SubItems[4].Text);
                Click(list, "btnOdeslatDoCIS");
                Assert.Equal("ANO", Select(list, "lvZadanky", cislo).SubItems[4].Text);
            }, "btnDokumenty_Click", "btnSeznamZadanek_Click"));
            // The server fixture stores each received request as a file named by its contract
            // number, and that file must hold the e-mail.
            Assert.Contains("eva@example.cz", File.ReadAllText(Directory.GetFiles(Path.Combine(_server.DataFolder, "cis", "zadanky"), cislo + "_*").Single()));
        }

        /// <summary>
        /// Checks green-card printing for a contract confirmed by the API, the refusal for the
        /// second insurer, and the return to the request list.
        /// </summary>
        [Fact]
        public void GreenCardOfAContractCheckedAtTheApiIsPreviewedAndTheScreenReturnsToTheRequests()
        {
            // Five digits shared by both contracts: plates "3C12345" and "4C12345", and VINs
            // ending "…1234500" and "…1234501", so the two never collide.
            string number = NewNumber().Substring(0, 5), spz = "3C" + number;
            string Saved(string pojistovna, string rz, string vin)
            {
                // The contracts are saved on the server through the program's save action, because
                // the green-card form confirms a number only against the API.
                var save = new ActionSaveContract(HelperCalcApiConfiguration.GetEnvironmentConfiguration(), HelperBackendApiConfiguration.GetApiConfiguration(), new Contract
                {
                    Pojistovna = pojistovna, PocatekPojisteni = DateTime.Today, Flags = new ContractFlags { POV = true },
                    Pojistnik = new ContractParty { Identifikace = "7703035551", Jmeno = "Jan", Prijmeni = "Novák" },
                    Vozidlo = new ContractVehicle { SPZ = rz, VIN = vin, Znacka = "ŠKODA", Model = "FABIA", Objem = 1198, Vykon = 55 },
                });
                new HelperSplashScreen().RunWorkerAction(save);
                // The contract number comes from the server's reply, not from the test.
                return save.Result.GetResult<ContractSaveResult>().ContractNumber;
            }
            string cislo = Saved("KOOPERATIVA", spz, "TMBJJ7NE8J" + number + "00");
            // A second contract, saved under the CSOB insurer code, for the refusal below.
            string cisloCsob = Saved("CSOB", "4C" + number, "TMBJJ7NE8J" + number + "01");

            var dialogs = OnScreen<FormSeznamZadanek>(list =>
            {
                // Opens the green-card dialog from the request list; it must be the only visible
                // FormTiskZeleneKarty.
                Click(list, "btnTiskZeleneKarty");
                var form = Visible<FormTiskZeleneKarty>();
                Named<MaskedTextBox>(form, "txtCisloSmlouvy").Text = cislo;
                // Verifying the number fills the holder and vehicle fields from the API.
                Click(form, "btnOveritCisloSmlouvy");
                Assert.Equal(spz, Named<TextBox>(form, "txtVozidloSPZ").Text);
                Assert.Equal("Novák", Named<TextBox>(form, "txtDrzitelPrijmeni").Text);
                // the card's vehicle kind is the user's choice
                Named<ComboBox>(form, "cmbDruhVozidla").SelectedValue = "A";
                // Printing opens the preview, which is collected as the first dialog.
                Click(form, "btnTisk");

                // a ČSOB contract is refused, and the card of the contract before can no longer be printed
                Named<MaskedTextBox>(form, "txtCisloSmlouvy").Text = cisloCsob;
                Click(form, "btnOveritCisloSmlouvy");
                // Verifying the refused contract disables printing, so the card of the number
                // before it can no longer go out.
                Assert.False(Named<Button>(form, "btnTisk").Enabled);

                Click(form, "btnClose");
                // Closing returns to the very same list instance rather than a new one.
                Assert.Same(list, Visible<FormSeznamZadanek>());
            }, "btnDokumenty_Click", "btnSeznamZadanek_Click");
            // The first dialog is the preview of the card; the last is the message box refusing
            // the second insurer.
            Assert.Contains("Cislo smlouvy: " + cislo, dialogs.First());
            Assert.Equal("AutoVIP.NET: Tisk opravné zelené karty pro ČSOB není povolen!", dialogs.Last());
        }

        // The program's configuration as HelperConfiguration keeps it, here read from a copy of the program's own file (not the test host's).
        private static HelperConfiguration Configuration(string file)
        {
            // The private _config field is replaced below, so every read and save goes to the
            // mapped file instead of the test host's configuration.
            var configuration = new HelperConfiguration(Constants.DataProtectionConfigurationProvider);
            // OpenMappedExeConfiguration loads the given file as if it were the executable's own
            // configuration.
            typeof(HelperConfiguration).GetField("_config", Private).SetValue(configuration,
                System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = file }, System.Configuration.ConfigurationUserLevel.None));
            return configuration;
        }

        /// <summary>
        /// Checks that the settings screen shows the VNP registration and that a changed print mode
        /// is saved to the file.
        /// </summary>
        [Fact]
        public void SettingsShowTheRegistrationOnFileAndKeepAChangedPrintMode()
        {
            // A random temporary name, so the program's own configuration file is never written.
            string file = Path.Combine(Path.GetTempPath(), NewNumber() + ".exe.config");
            File.Copy("AutoVIP.exe.config", file);
            // A registration on file, which the screen lists under the VNP lines.
            HelperVnpConfiguration.StoreConfiguration(new RegistrationVnp("88001", "4410", "S-4410", "7720", DateTime.Today, GlobalSettings.HDVolumeSerial));
            try
            {
                Assert.Empty(OnScreen<FormNastaveni>(screen =>
                {
                    // shown anew, the screen reads the registration and the mode from that copy
                    typeof(FormNastaveni).GetField("_configuration", Private).SetValue(screen, Configuration(file));
                    // Hiding and showing again makes the screen read the registration and mode
                    // from the swapped configuration.
                    screen.Hide();
                    screen.Show();
                    // The label's lines are joined with "\n"; "-" stands for no registration
                    // number.
                    string registrace = Named<Label>(screen, "lblRegistrace").Text;
                    Assert.StartsWith("Registrační číslo: -\n", registrace);
                    Assert.Contains("VNP evidenční číslo: 4410\nVNP číslo smlouvy: S-4410", registrace);
                    // The copied file starts in direct print mode.
                    Assert.True(Named<RadioButton>(screen, "rbTiskPrimo").Checked);

                    // The mode is changed through the radio button, as the user changes it.
                    Named<RadioButton>(screen, "rbTiskPresPdf").Checked = true;
                    // Leaving the screen through FormBase's private handler is what writes the
                    // change; a visible main menu confirms the navigation.
                    typeof(FormBase).GetMethod("NavigateToMainMenu", Private).Invoke(screen, new object[] { screen, EventArgs.Empty });
                    Visible<FormHlavniNabidka>();
                }, "btnNastaveni_Click"));
                // read afresh, as the next start reads it
                Assert.Equal(EnumPrintMode.DirectThroughPDF, Configuration(file).PrintMode);
                // A new HelperConfiguration rereads the file, so these values are the ones that
                // were saved.
                Assert.Equal("", Configuration(file).RegistracniCislo);
            }
            finally
            {
                // Both the registration and the copied file are removed even if an assertion
                // failed.
                HelperVnpConfiguration.ClearConfiguration();
                File.Delete(file);
            }
        }
    }
}
