/*
 * Drives the contract form the way a user does: typing into bound fields, choosing combo items and
 * pressing tool strip buttons, while a WinForms timer on the test thread answers or closes each
 * modal dialog a step opens. OpenContract builds a contract entity and its parameter dictionary,
 * shows the wizard from the shared form pool, and opens the form over them. Save runs the form's
 * private SaveContractData and returns the reports form the pool then holds. Results are checked
 * both in the shared local entity context (Stored) and in the server's store.json (AtServer).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Entities;
using JaldaLia.Forms;
using JaldaLia.Tests.Program;
using JaldaLia.Tests.Services;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JaldaLia.Tests.ContractForm
{
    /// <summary>
    /// The contract form's jobs (FormSmlouva, FormReports and their dialogs) as the wizard hands a contract over,
    /// against the stand-in server. A save begins behind the form's start-date check (SaveContractData).
    /// </summary>
    [Collection("StandInServer")]
    public class ContractFormTests : IDisposable
    {
        /// <summary>
        /// The forms' controls, fields and handlers are private, so tests reach them by reflection
        /// with these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Shared by the test collection; its DataFolder holds the store.json that AtServer reads.
        /// </summary>
        private readonly StandInServer _server;
        /// <summary>
        /// Every wizard, contract and reports form comes from this pool. Tests tell which forms
        /// were closed by asking whether the pool still contains their type.
        /// </summary>
        private readonly FormPool _pool = new FormPool();

        /// <summary>
        /// xUnit injects the collection's server fixture here.
        /// </summary>
        public ContractFormTests(StandInServer server) { _server = server; }

        /// <summary>
        /// Disposing everything left open keeps forms from one test from being found by
        /// Application.OpenForms in the next.
        /// </summary>
        public void Dispose()
        {
            // ToList copies the list first, because disposing a form removes it from
            // Application.OpenForms while that collection is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // the thread's next test gets a context of its own (another test recreates the database file)
            Thread.SetData(Thread.GetNamedDataSlot(Thread.CurrentContext.ContextID.ToString()), null);
        }

        /// <summary>
        /// Find searches the whole control tree because its second argument is true. Single throws
        /// when the name matches no control or several, so a renamed control fails the test at
        /// once.
        /// </summary>
        private static T Named<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// With no arguments given, the method is called like an event handler, with (target,
        /// EventArgs.Empty). Otherwise the arguments are passed as given; for example, OnLeave gets
        /// only EventArgs.Empty.
        /// </summary>
        private static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, Private).Invoke(target, args.Length == 0 ? new object[] { target, EventArgs.Empty } : args);

        // Brings the tab of a control to the front, as the user does before using it.
        private static T OnItsTab<T>(T control) where T : Control
        {
            // Walks from the control up to the form, selecting each enclosing TabPage in its
            // TabControl. Nested tabs are therefore all brought forward, the innermost first.
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
                if (parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            return control;
        }

        // As the user types into a field and leaves it: the binding writes the entity, then the field's Leave handler runs.
        private static void Type(Control field, string text)
        {
            // Setting Text does not go through the field's validation. Each binding's WriteValue
            // pushes the text into the entity first, so the Leave handler already sees the new
            // value.
            OnItsTab(field).Text = text;
            foreach (Binding binding in field.DataBindings)
                binding.WriteValue();
            Call(field, "OnLeave", EventArgs.Empty);
        }

        /// <summary>
        /// FindStringExact returns -1 for a missing item, and setting SelectedIndex to -1 clears
        /// the selection rather than throwing.
        /// </summary>
        private static void Choose(ComboBox combo, string item)
        {
            combo.SelectedIndex = combo.FindStringExact(item);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which fires
            // only for user choices. It is raised here so the form's handler runs.
            Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>
        /// Looks through the items of every tool strip placed directly on the form. Single throws
        /// if no item, or more than one, carries that text.
        /// </summary>
        private static void Click(Form form, string activeButton) =>
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(b => b.Text == activeButton).PerformClick();

        // Runs a step while a timer on this thread answers each modal dialog it opens (by default it closes it); returns the dialogs.
        internal static List<Form> Answering(Action step, Action<Form> answer = null)
        {
            // Each dialog is listed and answered once. A dialog that is still open on a later tick
            // is closed instead of answered again.
            var seen = new List<Form>();
            // The WinForms timer ticks through this thread's message loop. A modal dialog runs
            // that loop, so ticks still arrive while step is blocked in ShowDialog. Disposing the
            // timer after step returns stops it.
            using (var timer = new System.Windows.Forms.Timer { Interval = 150 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms count. ToList is needed because closing a dialog changes
                    // Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (seen.Contains(dialog))
                        {
                            dialog.Close(); // the answer left it open
                            continue;
                        }
                        seen.Add(dialog);
                        (answer ?? (d => d.Close()))(dialog);
                    }
                };
                // The timer is started before step, so a dialog opened synchronously inside step
                // is still answered.
                timer.Start();
                step();
            }
            // The list is empty when step opened no dialog; tests assert on its size and types.
            return seen;
        }

        /// <summary>
        /// Returns null when no contract with that GUID is stored; the refused-save test relies on
        /// this.
        /// </summary>
        private static EntitySMLOUVY Stored(Guid? guid) =>
            GlobalSettings.GetEntitiesModelInstance().GetAll<EntitySMLOUVY>().SingleOrDefault(s => s.GUID == guid);

        // A contract of a natural person as the wizard hands it over (from the wizard in the pool), with its own vehicle.
        private FormSmlouva OpenContract(EnumPojistovna pojistovna, params EnumPojisteni[] covers)
        {
            // These are the wizard parameters the form reads: the policyholder's identification,
            // name and address, the vehicle kind, the start dates and the annual premiums of the
            // injury and supplementary covers.
            var data = new ObjectDictionary();
            data.Update(Constants.ParamTypPojistnika, EnumPojistnik.RodneCislo);
            data.Update(Constants.ParamRodneCislo, "7703035549");
            data.Update(Constants.ParamPojistnikJmeno, "Jan");
            data.Update(Constants.ParamPojistnikPrijmeni, "Novák");
            data.Update(Constants.ParamPsc, "11000");
            data.Update(Constants.ParamMesto, "Praha 1");
            data.Update(Constants.ParamDruhVozidlaKod, "OSO");
            data.Update(Constants.ParamDatumPocatekPojisteni, new DateTime(2017, 3, 1));
            data.Update(Constants.ParamVozidloDatumUvedeniDoProvozu, new DateTime(2012, 5, 1));
            data.Update(Constants.PojistneRocniCastkaUraz, 800);
            data.Update(Constants.PojistneRocniCastkaDOP, 800);
            // The hull premium below is set only when the requested covers include hull; otherwise
            // it is null.
            var flags = new Flags();
            foreach (var cover in covers)
                flags.Add(cover);
            // The VIN is 17 characters cut from a fresh GUID, so each call gets a vehicle of its
            // own. The refused-save test depends on this, because the server refuses a second
            // liability cover for a VIN it already holds.
            var entity = new EntitySMLOUVY
            {
                SMLOUVA_CISLO = "-", POJISTOVNA = pojistovna.ToString(), KOD_POJISTOVNY = pojistovna.ToString(), SMLOUVA_MISTO_UZAVRENI = "Praha",
                DATUM_UZAVRENI_SMLOUVY = DateTime.Today, DATUM_POCATEK_POJISTENI = new DateTime(2017, 3, 1), CAS_POCATEK_POJISTENI = "08:00",
                POJISTNIK_RODNE_CISLO = "7703035549", POJISTNIK_MOBIL_CC = "420", POJISTNIK_MOBIL = "777123456", POJISTNIK_EMAIL = "jan@example.cz",
                POJISTNIK_ADRESA_ULICE = "Dlouhá", POJISTNIK_ADRESA_ULICE_CP = "12", POJISTNIK_ADRESA_PSC = "11000", POJISTNIK_ADRESA_MESTO = "Praha 1",
                POJISTNIK_STATNI_PRISLUSNOST = "ČR", POJISTNIK_CISLO_OP = "123456789",
                POV_ROCNI_CASTKA = 3000, HAV_ROCNI_CASTKA = flags.ContainsHavarijni ? 9000 : (int?)null,
                VOZIDLO_VIN = Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant(), VOZIDLO_SPZ = "1A23456",
                VOZIDLO_TOVARNI_ZNACKA = "ŠKODA", VOZIDLO_TYP_MODEL = "FABIA", VOZIDLO_DATUM_DO_PROVOZU = new DateTime(2012, 5, 1),
            };
            // Prepares the local database through the shared context before any form touches it.
            DbUpgrader.EnsureDb(GlobalSettings.GetEntitiesModelInstance(), false);
            // The wizard must be in the pool: going back to it, and leaving the pool after a save,
            // both act on this instance.
            var wizard = _pool.CreateForm(typeof(FormPruvodce));
            wizard.Show();
            // the birth number the wizard's focused field holds (checked as the wizard is left)
            ((Control)typeof(FormPruvodce).GetField("txtRodneCislo", Private).GetValue(wizard)).Text = "7703035549";
            // Opens the form the same way ContractFormOpenTests does, from the entity, insurer,
            // parameters and cover flags.
            var form = ContractFormOpenTests.Open(_pool, entity, pojistovna, data, flags);
            // The wizard is only hidden and stays in the pool, as it is while the form is in use.
            wizard.Hide();
            return form;
        }

        private FormReports Save(FormSmlouva form, Action<Form> answer = null)
        {
            // Any dialog during the save fails the test, except the branch-choice dialog, which
            // the caller's answer handles.
            Assert.Empty(Answering(() => Call(form, "SaveContractData"), answer).Where(d => !(d is FormAllianzCebia)));
            return (FormReports)_pool.GetFormByType(typeof(FormReports), false);
        }

        /// <summary>
        /// Reads store.json afresh on each call and picks the one entry whose Contract.Guid
        /// matches. Single throws if the server holds no such contract.
        /// </summary>
        private JObject AtServer(Guid? guid) =>
            JObject.Parse(File.ReadAllText(Path.Combine(_server.DataFolder, "store.json")))["Contracts"].Single(c => (Guid)c["Contract"]["Guid"] == guid) as JObject;

        [Fact]
        public void EditingCopiesThePolicyholderFollowsTheCombosAndAnEmptyMandatoryFieldStopsTheSave()
        {
            // A liability-only contract.
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);

            // typed into a bound field: the entity takes it, and the owner, holder and correspondence address (all "same as policyholder") follow
            Type(Named<Control>(form, "txtPojistnikAdresaUlice"), "Krátká");
            // The order is policyholder, owner, holder, correspondence address.
            Assert.Equal(new[] { "Krátká", "Krátká", "Krátká", "Krátká" },
                new[] { form.Entity.POJISTNIK_ADRESA_ULICE, form.Entity.VLASTNIK_ADRESA_ULICE, form.Entity.DRZITEL_ADRESA_ULICE, form.Entity.KORESP_ADRESA_ULICE });
            // The owner's control shows the new street too, so its binding was refreshed from the
            // entity and not only the entity changed.
            Assert.Equal("Krátká", Named<Control>(form, "txtVlastnikAdresaUlice").Text);

            // a correspondence address of its own is entered in enabled fields
            var koresp = Named<CheckBox>(form, "cbKorespAdresaStejnaJakoPojistnik");
            // Unticking enables the correspondence fields; ticking again disables them.
            koresp.Checked = false;
            Assert.True(Named<Control>(form, "txtPojistnikKorespAdresaUlice").Enabled);
            koresp.Checked = true;
            Assert.False(Named<Control>(form, "txtPojistnikKorespAdresaUlice").Enabled);

            // a VAT payer needs a VAT number; the owner, a company entered anew, needs a company number, not a birth number
            Choose(Named<ComboBox>(form, "cmbPojistnikPlatceDPH"), "ANO");
            // After ANO the VAT number field opens.
            Assert.True(Named<Control>(form, "txtPojistnikDIC").Enabled);
            // An owner entered anew starts with NE as its VAT choice.
            Named<RadioButton>(form, "rbVlastnikNovy").Checked = true;
            Assert.Equal("NE", Named<ComboBox>(form, "cmbVlastnikPlatceDPH").Text);
            // Indexing with the enum value assumes the combo lists identification kinds in enum
            // order.
            Named<ComboBox>(form, "cmbVlastnikCizinecIcRc").SelectedIndex = (int)EnumPojistnik.IC;
            Assert.True(Named<Control>(form, "txtVlastnikIC").Enabled);
            Assert.False(Named<Control>(form, "txtVlastnikRodneCislo").Enabled);
            // a holder entered anew and then made the policyholder again is not the same as this new owner
            Named<RadioButton>(form, "rbDrzitelNovy").Checked = true;
            Named<RadioButton>(form, "rbDrzitelStejnyJakoPojistnik").Checked = true;
            // The holder now copies the policyholder, who is no longer the owner.
            Assert.Equal(false, form.Entity.DRZITEL_STEJNY_JAKO_VLASTNIK);
            // the owner back as the policyholder takes the policyholder's VAT choice
            Named<RadioButton>(form, "rbVlastnikStejnyJakoPojistnik").Checked = true;
            Assert.Equal("ANO", Named<ComboBox>(form, "cmbVlastnikPlatceDPH").Text);

            // the save button with the street (mandatory from the designer) left empty: the field is marked, its tab shown, and nothing is saved
            Choose(Named<ComboBox>(form, "cmbPojistnikPlatceDPH"), "NE");
            // Typed through Type, so the entity also holds the empty street.
            Type(Named<Control>(form, "txtPojistnikAdresaUlice"), "");
            // The first tab is selected so that the switch to the street's tab can be observed.
            Named<TabControl>(form, "tcSmluvniData").SelectedIndex = 0;
            // The one message the blocked save shows is closed by the default answer.
            var dialogs = Answering(() => Click(form, "Uložit smlouvu"));
            // FormBase's error provider is private; the emptied street carries the fill-in
            // caption.
            Assert.Equal(Constants.CaptionVyplnte, ((ErrorProvider)typeof(FormBase).GetField("errorProvider1", Private).GetValue(form)).GetError(Named<Control>(form, "txtPojistnikAdresaUlice")));
            Assert.Equal("tabPojistnik", Named<TabControl>(form, "tcSmluvniData").SelectedTab.Name);
            Assert.Single(dialogs);
            // A GUID is set only by a save, so null shows nothing was stored.
            Assert.Null(form.Entity.GUID);
        }

        [Fact]
        public void SaveStoresTheContractAtTheServerAndLocallyDownloadsItsDocumentsAndOpensTheReports()
        {
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);
            // A liability contract that should pass the server's checks.
            var reports = Save(form);

            var stored = Stored(form.Entity.GUID);
            var atServer = AtServer(stored.GUID);
            // The contract number the server assigned is the one stored locally.
            Assert.Equal((string)atServer["Contract"]["Cislo"], stored.SMLOUVA_CISLO);
            // The server recorded a PdfAck time for this contract.
            Assert.NotNull((DateTime?)atServer["PdfAck"]);
            Assert.Contains("Pojistna smlouva c. " + stored.SMLOUVA_CISLO, File.ReadAllText(stored.PATH_TO_PDF_SMLOUVA));
            Assert.Contains("Zelena karta", File.ReadAllText(stored.PATH_TO_PDF_ZELENA_KARTA));
            Assert.True(reports.Visible);
            Assert.True(Named<Button>(reports, "btnTiskZeleneKarty").Enabled);
            // After the save, neither the wizard nor the contract form is left in the pool.
            Assert.False(_pool.ContainsForm(typeof(FormPruvodce)) || _pool.ContainsForm(typeof(FormSmlouva)));
        }

        [Fact]
        public void ARefusedSaveShowsTheRefusalAndLeavesTheContractUnsaved()
        {
            var first = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);
            string vin = first.Entity.VOZIDLO_VIN;
            // The first save stores this VIN with a liability cover at the server.
            Save(first);
            // the same vehicle again: the server holds its liability cover already
            var form = OpenContract(EnumPojistovna.KOOPERATIVA, EnumPojisteni.Povinne);
            // The second contract, for another insurer, reuses the first one's VIN.
            form.Entity.VOZIDLO_VIN = vin;

            // Called directly, since the refusal dialog itself is what is checked.
            var dialogs = Answering(() => Call(form, "SaveContractData"));

            Assert.IsType<ContractSavePreconditionFailureDialog>(dialogs.Single());
            Assert.Null(Stored(form.Entity.GUID));
            // The form stays open and the wizard stays in the pool, so the user can change the
            // contract.
            Assert.True(form.Visible && _pool.ContainsForm(typeof(FormPruvodce)));
        }

        [Fact]
        public void AnAllianzContractShowsItsLimitsAndSendsTheInspectionBranchChosen()
        {
            // Liability plus hull, so the branch-choice dialog for a vehicle inspection appears
            // during the save.
            var form = OpenContract(EnumPojistovna.ALLIANZ, EnumPojisteni.Povinne, EnumPojisteni.Havarijni);
            Assert.Equal("majetek 35.mil.Kč, zdraví 35.mil.Kč", Named<Label>(form, "lblInfoPojistovnaLimity").Text);
            // equipment answered yes with only the manual air conditioning ticked counts as chosen
            Named<RadioButton>(form, "rbVybavaAno").Checked = true;
            OnItsTab(Named<CheckBox>(form, "cbVybavaKlimatizaceManualni")).Checked = true;
            // The private check returns true for the single ticked item.
            Assert.True((bool)typeof(FormSmlouva).GetMethod("CheckIfAnythingIsSelectedOnVybava", Private).Invoke(form, null));
            string branch = null, accented = null;
            // The answer searches twice in the branch dialog, then picks the first hit and
            // confirms.
            Save(form, dialog =>
            {
                var pobocky = Named<ListBox>(dialog, "lbPobocky");
                // The search text is lowercase while the names start with capitals, some of them
                // accented.
                Named<TextBox>(dialog, "txtHledat").Text = "čes";
                accented = string.Join("; ", pobocky.Items.Cast<object>().Select(pobocky.GetItemText));
                Named<TextBox>(dialog, "txtHledat").Text = "brn";
                // The first entry of the list filtered by the second search is the one chosen.
                branch = pobocky.GetItemText(pobocky.Items[0]);
                pobocky.SelectedIndex = 0;
                Named<Button>(dialog, "btnPotvrdit").PerformClick();
            });

            Assert.StartsWith("České Budějovice, ", accented);
            // An entry reads city, street, company, then a number in parentheses.
            Assert.Equal("Brno, Krátká 2, Prohlídky vozidel Brno s.r.o. (500 000 002)", branch);
            // The chosen branch's city and street are sent in the contract's AdditionalParams.
            var additional = AtServer(form.Entity.GUID)["Contract"]["AdditionalParams"];
            Assert.Equal("Brno", (string)additional["Cebia.Mesto"]);
            Assert.Equal("Krátká 2", (string)additional["Cebia.Ulice"]);
        }

        [Fact]
        public void ReportsPrintBothDocumentsFetchingAMissingOneAgainAndThenGoOnToTheContractList()
        {
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);
            var reports = Save(form);
            var stored = Stored(form.Entity.GUID);
            string path = stored.PATH_TO_PDF_SMLOUVA;
            // Deleting the contract PDF and clearing its path makes printing fetch it again.
            File.Delete(path);
            stored.PATH_TO_PDF_SMLOUVA = null;

            // One preview opens and is closed by the default answer.
            Assert.IsType<FormReportPreviewPdf>(Answering(() => Named<Button>(reports, "btnTiskSmlouvy").PerformClick()).Single());
            // The fetched file is stored under the same path as before.
            Assert.Equal(path, Stored(form.Entity.GUID).PATH_TO_PDF_SMLOUVA);
            Assert.True(File.Exists(path) && reports.Visible);

            // Printing the green card, the last document, moves on to the contract list and takes
            // the reports form out of the pool.
            Assert.IsType<FormReportPreviewPdf>(Answering(() => Named<Button>(reports, "btnTiskZeleneKarty").PerformClick()).Single());
            Assert.True(_pool.GetFormByType(typeof(FormSeznamSmluv), false).Visible);
            Assert.False(_pool.ContainsForm(typeof(FormReports)));
        }

        [Fact]
        public void CisLookupFillsThePolicyholderFromTheBackOfficeAndSaysSoWhenItKnowsNone()
        {
            // a contract of the person sent to the back office before
            new HelperSplashScreen().RunWorkerAction(new ActionSendSmlouvaDataToCIS(new EntitySMLOUVY
            {
                SMLOUVA_CISLO = "7700000011", KOD_POJISTOVNY = "CPP", DATUM_ULOZENI_SMLOUVY = DateTime.Now, POJISTNIK_RODNE_CISLO = "770303/5549",
                POJISTNIK_EMAIL = "novak@example.cz", POJISTNIK_MOBIL = "602111222", POJISTNIK_ADRESA_ULICE = "Nová", POJISTNIK_ADRESA_ULICE_CP = "7",
            }));
            // This contract's policyholder has the same birth number as the contract sent before,
            // written without the slash.
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);
            // The button sits on a tab, which is selected first.
            var cis = OnItsTab(Named<Button>(form, "btnPojistnikCIS3"));

            // A known person fills the fields without any dialog.
            Assert.Empty(Answering(cis.PerformClick));
            // The mobile number is shown grouped in threes.
            Assert.Equal(new[] { "novak@example.cz", "602 111 222", "Nová", "7" },
                new[] { "txtPojistnikEmail", "txtPojistnikMobil", "txtPojistnikAdresaUlice", "txtPojistnikAdresaUliceCP" }.Select(n => Named<Control>(form, n).Text));

            // A birth number the back office does not know.
            Named<Control>(form, "txtPojistnikRodneCislo").Text = "800101/0008";
            // A single message says no one was found, and the filled fields are kept.
            Assert.Single(Answering(cis.PerformClick));
            Assert.Equal("novak@example.cz", Named<Control>(form, "txtPojistnikEmail").Text);
        }

        [Fact]
        public void PostcodeLookupFillsEachOfTheThreeAddresses()
        {
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);
            // The correspondence address, owner and holder are each switched to their own address,
            // so their fields and buttons are enabled.
            Named<CheckBox>(form, "cbKorespAdresaStejnaJakoPojistnik").Checked = false;
            Named<RadioButton>(form, "rbVlastnikNovy").Checked = true;
            Named<RadioButton>(form, "rbDrzitelNovy").Checked = true;

            // Each pair is a preview button and the name prefix of the fields it fills.
            foreach (var address in new[] { ("btnPojistnikKorespAdresaNahledPSC", "txtPojistnikKorespAdresa"), ("btnVlastnikNahledPSC", "txtVlastnikAdresa"), ("btnDrzitelNahledPSC", "txtDrzitelAdresa") })
            {
                Answering(OnItsTab(Named<Button>(form, address.Item1)).PerformClick, dialog =>
                {
                    var psc = Named<ComboBox>(dialog, "cmbPSC");
                    // The dialog lists postcodes with their towns; this entry is picked and
                    // confirmed.
                    psc.SelectedIndex = psc.FindStringExact("602 00 Brno");
                    Named<Button>(dialog, "btnPotvrdit").PerformClick();
                });
                Assert.Equal("Brno", Named<Control>(form, address.Item2 + "Mesto").Text);
                // Spaces are removed because the postcode field may show them grouped.
                Assert.Equal("60200", Named<Control>(form, address.Item2 + "PSC").Text.Replace(" ", ""));
            }
            // Each address takes the region of the chosen postcode.
            Assert.Equal(new[] { "Jihomoravský", "Jihomoravský", "Jihomoravský" },
                new[] { form.Entity.KORESP_ADRESA_CZECH_SECTOR, form.Entity.VLASTNIK_ADRESA_CZECH_SECTOR, form.Entity.DRZITEL_ADRESA_CZECH_SECTOR });

            // the holder back as the policyholder takes the policyholder's address with its region
            Named<RadioButton>(form, "rbDrzitelStejnyJakoPojistnik").Checked = true;
            // Making the holder the policyholder again copies the region along with the address.
            Assert.Equal(form.Entity.POJISTNIK_ADRESA_CZECH_SECTOR, form.Entity.DRZITEL_ADRESA_CZECH_SECTOR);
        }

        [Fact]
        public void DopDetailsListTheSupplementaryCoversAndTheirPremiums()
        {
            // Liability with the supplementary and injury covers.
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne, EnumPojisteni.Doplnkove, EnumPojisteni.Uraz);
            string[][] rows = null;
            Answering(OnItsTab(Named<Button>(form, "btnDetailyDOP")).PerformClick, dialog =>
            {
                // Each row is read as the texts of its subitems, the first column included.
                rows = Named<ListView>(dialog, "lvDOP").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();
                dialog.Close();
            });

            // Expected: one injury row and a total row, each with two empty middle columns and the
            // same premium.
            Assert.Equal(new[] { new[] { "Úraz", "", "", "800 Kč" }, new[] { "Celkem", "", "", "800 Kč" } }, rows);
        }

        [Fact]
        public void BackToTheWizardKeepsTheFormAndToTheMainMenuClosesItWithoutSaving()
        {
            var form = OpenContract(EnumPojistovna.CSOB, EnumPojisteni.Povinne);
            var wizard = (FormPruvodce)_pool.GetFormByType(typeof(FormPruvodce), false);
            // The edited email reaches the entity through its binding.
            Type(Named<Control>(form, "txtPojistnikEmail"), "jiny@example.cz");

            // Going back to the wizard hides the form and sets the wizard's return flag.
            Click(form, "Průvodce výpočtem");
            Assert.True(wizard.Visible && !form.Visible && wizard.UserReturnedFromFormSmlouva);

            // the wizard's contract button shows the form again; from there to the main menu, confirmed
            form.Show();
            // Setting DialogResult to Yes answers the confirmation and also closes the modal
            // dialog.
            Answering(() => Click(form, Constants.CaptionMainMenu), dialog => dialog.DialogResult = DialogResult.Yes);
            Assert.True(_pool.GetFormByType(typeof(FormHlavniNabidka), false).Visible);
            Assert.False(_pool.ContainsForm(typeof(FormSmlouva)) || _pool.ContainsForm(typeof(FormPruvodce)));
            // nothing of it is left for the next commit of the shared context
            var context = GlobalSettings.GetEntitiesModelInstance();
            // A commit of the shared context after closing must not write the edited contract.
            context.SaveChanges();
            Assert.DoesNotContain(context.GetAll<EntitySMLOUVY>(), s => s.POJISTNIK_EMAIL == "jiny@example.cz");
        }
    }
}
