/*
 * Exercises the insurance wizard FormPruvodce by reaching into its private fields and calling its
 * private handlers by name, in the order the designer's events would run them. F and Call do the
 * reflection, Enter imitates typing followed by the leave or validating event, and Dialogs runs a
 * step while a UI timer records and closes or answers each modal dialog. Open takes the wizard
 * from a FormPool and shows it, and FillIn then enters a complete holder and vehicle. Calculation,
 * bonus, VIN and contract-save steps go to the API configured in App.config, and SaveContract
 * seeds the server directly for lookups. The tests share the server through the "StandInServer"
 * collection and must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Controls;
using JaldaLia.Entities;
using JaldaLia.Tests.ContractForm;
using JaldaLia.Tests.Program;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace JaldaLia.Tests.Wizard
{
    /// <summary>
    /// The wizard's jobs, each through its own handlers as the program wires them, against the stand-in server.
    /// </summary>
    [Collection("StandInServer")]
    public class WizardJobsTests
    {
        /// <summary>
        /// A valid birth number and VIN that FillIn enters and the tests check again.
        /// </summary>
        private const string Rc = "7703035505", Vin = "TMBJJ7NE8J0123456";
        /// <summary>
        /// Public and private instance members, so one set of flags reaches both event handlers and
        /// fields.
        /// </summary>
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// GetType().GetField does not return private fields declared on base classes, so a miss
        /// falls back to FormBase's own fields; a name found in neither throws a null reference.
        /// </summary>
        private static T F<T>(object o, string name) =>
            (T)(o.GetType().GetField(name, Members) ?? typeof(FormBase).GetField(name, Members)).GetValue(o);

        /// <summary>
        /// Picks the method by name and argument count, so an overload with the same count would
        /// make Single throw.
        /// </summary>
        private static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(Members).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        // sets a control as the user does and runs the handler its leaving (or validating) runs
        private static void Enter(FormPruvodce form, string control, string text, string handler)
        {
            // Setting Text fires the control's change events, but not Leave or Validating; those
            // are called next.
            F<Control>(form, control).Text = text;
            // Validating handlers take CancelEventArgs, so passing EventArgs.Empty to them would
            // fail argument conversion.
            Call(form, handler, form, handler.EndsWith("Validating") ? new CancelEventArgs() : EventArgs.Empty);
        }

        // Runs a step while a timer answers the modal dialogs it opens (closes them unless answer is given);
        // returns what each said: a message box's text, else the dialog's type name.
        private static List<string> Dialogs(Action step, Action<Form> answer = null)
        {
            // The texts in the order the dialogs were found, one entry per dialog.
            var seen = new List<string>();
            // HashSet.Add returns false for a form already handled, so a dialog still closing is
            // not counted or answered twice.
            var handled = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, and keeps ticking inside the modal
            // loop that the step blocks in.
            using (var timer = new Timer { Interval = 100 })
            {
                // Ticks every 100 ms while the step runs; disposing the timer at the end of the
                // using block stops it.
                timer.Tick += (s, e) =>
                {
                    // Only modal forms owned by this thread; the list is copied because closing
                    // changes OpenForms.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired && handled.Add(f)).ToList())
                    {
                        // Message boxes keep their text in a private msgbox_text field; any other
                        // dialog reports its type name instead.
                        var text = dialog.GetType().GetField("msgbox_text", Members)?.GetValue(dialog) as string;
                        seen.Add(text ?? dialog.GetType().Name);
                        // BeginInvoke defers the close or answer until after the tick returns;
                        // message boxes are always just closed, even when an answer is given.
                        dialog.BeginInvoke(text == null && answer != null ? answer : f => f.Close(), dialog);
                    }
                };
                // Started before the step, so a dialog the step opens is already watched.
                timer.Start();
                step();
            }
            return seen;
        }

        /// <summary>
        /// A FormPool can be passed in, so the wizard can share the main menu's pool; otherwise a
        /// fresh pool is used.
        /// </summary>
        private static FormPruvodce Open(FormPool pool = null)
        {
            ReferenceDatabase.EnsureCreated();
            // The true argument is taken to create the form when the pool has none.
            var form = (FormPruvodce)(pool ?? new FormPool()).GetFormByType(typeof(FormPruvodce), true);
            form.Show();
            // Lets the Load handlers run before the test enters any data.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Enters the holder only, which the VIN test needs before its own vehicle data.
        /// </summary>
        private static void FillInPojistnik(FormPruvodce form)
        {
            Enter(form, "txtRodneCislo", Rc, "txtRodneCislo_Validating");
            Enter(form, "txtPojistnikJmeno", "Jan", "txtPojistnikJmeno_Leave");
            Enter(form, "txtPojistnikPrijmeni", "Novák", "txtPojistnikPrijmeni_Leave");
            // Index 1 is the postcode that the first test reads back as 11000, Praha 1.
            F<ComboBox>(form, "cmbPSC").SelectedIndex = 1;
            Call(form, "cmbPSC_LeaveFocus", form, EventArgs.Empty);
        }

        /// <summary>
        /// The order follows the form, and later handlers depend on earlier fields being set.
        /// </summary>
        private static void FillIn(FormPruvodce form)
        {
            FillInPojistnik(form);
            Enter(form, "txtVin", Vin, "txtVin_Leave");
            // The make and model combos are set without calling a handler.
            F<ComboBox>(form, "cmbVyrobceVozidlaHAV").SelectedItem = "FORD";
            F<ComboBox>(form, "cmbModelVozidla").SelectedItem = "FOCUS";
            Enter(form, "txtObjemCCM", "1600", "txtObjemCCM_Leave");
            Enter(form, "txtVykonVozidla", "92", "txtVykonVozidla_Leave");
            Enter(form, "txtVozidloHmotnost", "1300", "txtVozidloHmotnost_Leave");
            F<DateTimeTextBox>(form, "txtDatumDoProvozu").SelectedDate = new DateTime(2020, 3, 1);
            Call(form, "dtpDatumDoProvozu_Leave", form, EventArgs.Empty);
            F<ComboBox>(form, "cmbPuvodVozidla").SelectedValue = "CR";
            Call(form, "cmbPuvodVozidla_SelectionChangeCommitted", form, EventArgs.Empty);
            Enter(form, "txtVozidloSPZ", "1AB2345", "txtVozidloSPZ_Leave");
            Enter(form, "txtVozidloTPSerie", "UA", "txtVozidloTPSerie_Leave");
            Enter(form, "txtVozidloTPCislo", "123456", "txtVozidloTPCislo_Leave");
            F<CheckBox>(form, "cbVybranoHAV").Checked = true;
            // The HAV box is checked first, so the purchase price counts toward collision cover.
            Enter(form, "txtPorizovaciCenaHAV", "500000", "txtPojistnaCastkaHAV_Leave");
        }

        /// <summary>
        /// Seeds the server with a contract so that bonus and VIN lookups find it.
        /// </summary>
        private static void SaveContract(Contract contract)
        {
            // The backend URL comes from App.config, which is why that file must stay readable in
            // the test domain.
            var url = new Uri(ConfigurationManager.AppSettings["carApi.backendUrl"]);
            // Built directly, outside the program's helpers, to seed data the wizard will later
            // look up.
            var service = new ApiContractService(new EnvironmentConfiguration(false, "1737", "1200", new Version(1, 0)), new ApiConfiguration(url, url, null, "KEY", "AutoVIP"));
            // Success and failure both set the event, so the wait ends either way and a refused
            // save does not fail here.
            var saved = new ManualResetEvent(false);
            service.SaveContractAsync(contract, r => saved.Set(), e => saved.Set());
            // Twenty seconds at most; a timeout fails the test.
            Assert.True(saved.WaitOne(20000));
        }

        /// <summary>
        /// Returns the POV panel of the given insurer, found by the wizard's private finder.
        /// </summary>
        private static PanelPOV Pov(FormPruvodce form, EnumPojistovna p) => (PanelPOV)Call(form, "FindPanelPOV", p);

        /// <summary>
        /// Returns the HAV panel of the given insurer, found the same way.
        /// </summary>
        private static PanelHAV Hav(FormPruvodce form, EnumPojistovna p) => (PanelHAV)Call(form, "FindPanelHAV", p);

        // the calculation past its input checks (the start date after the application's validity is refused before it)
        private static List<string> Calculate(FormPruvodce form) => Dialogs(() => Call(form, "CalculateThroughApi"));

        // every insurer's POV and HAV panel shows the premium the stand-in returned
        private static CalculationResult AssertPanelsShowTheReply(FormPruvodce form)
        {
            // The last reply the wizard kept from the API.
            var result = F<CalculationResult>(form, "_prevCalculationResult");
            // Nine insurers are expected in the reply.
            Assert.Equal(9, result.Status.Count);
            // Each status key parses as an insurer enum name, so an unknown key throws.
            foreach (var p in result.Status.Keys.Select(k => (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), k)))
            {
                // The panel shows the premium as a whole number, so the reply's RP is cast to int
                // before comparing.
                Assert.Equal((int)result.POV[p.ToString()].RP, Pov(form, p).RocniPojistne);
                Assert.Equal((int)result.HAV[p.ToString()].RP, Hav(form, p).RocniPojistne);
            }
            return result;
        }

        /// <summary>
        /// Checks that valid entries land in the parameters and that invalid ones are refused with
        /// their messages.
        /// </summary>
        [Fact]
        public void EnteredDataUpdateTheParametersAndInvalidEntriesAreRefusedWithTheirMessages()
        {
            using (var form = Open())
            {
                // _params is the dictionary the wizard's handlers write each entered value into.
                var p = F<ObjectDictionary>(form, "_params");
                // The wrong birth number raises only its own message.
                Assert.Equal(new[] { Constants.ErrorMessageRodneCisloInvalid }, Dialogs(() => Enter(form, "txtRodneCislo", "7703035506", "txtRodneCislo_Validating")));
                Assert.Equal(new[] { Constants.ErrorMessageInvalidVIN }, Dialogs(() => Enter(form, "txtVin", "TMBJJ7NE8J012345O", "txtVin_Leave")));
                // a VIN of another length is kept only when the user confirms it
                ContractFormTests.Answering(() => Enter(form, "txtVin", "TMBJJ7NE8J01234", "txtVin_Leave"), d => d.DialogResult = DialogResult.No);
                // Both lookups must be null, since ?? yields the VIN only when the birth number is
                // missing, so neither refused entry was stored.
                Assert.Null(p.AsString(Constants.ParamRodneCislo) ?? p.AsString(Constants.ParamVin));

                // A complete, valid entry raises no dialog at all.
                Assert.Empty(Dialogs(() => FillIn(form)));
                // The values in the order FillIn entered them; the numeric ones come back as
                // integers.
                Assert.Equal(new object[] { Rc, "Jan", "11000", "Praha 1", Vin, "FORD", "FOCUS", 1600, 92, 1300, 500000 },
                    new object[] { p.AsString(Constants.ParamRodneCislo), p.AsString(Constants.ParamPojistnikJmeno), p.AsString(Constants.ParamPsc), p.AsString(Constants.ParamMesto),
                        p.AsString(Constants.ParamVin), p.ParamVozidlovaSkupinaPopisHAV, p.AsString(Constants.ParamModelVozidla), p.ParamObjemMotoru, p.ParamVykonMotoru,
                        p.AsInteger(Constants.ParamVahaVozidla), p.ParamPorizovaciCenaHAV });
                Assert.True(F<JaldaLia.Common.Flags>(form, "_flags").ContainsHavarijni);

                // a weight outside the vehicle's range is set to its minimum
                Assert.Equal(new[] { string.Format(Constants.ErrorMessageInvalidWeightRange, p.ParamVahaVozidlaMin, p.ParamVahaVozidlaMax) },
                    Dialogs(() => Enter(form, "txtVozidloHmotnost", "99999", "txtVozidloHmotnost_Leave")));
                // The out-of-range weight is replaced by the vehicle's minimum.
                Assert.Equal(p.ParamVahaVozidlaMin, p.AsInteger(Constants.ParamVahaVozidla));
                // A non-numeric year is refused like an out-of-range one.
                Assert.Equal(new[] { "Rok udělení řidičského oprávnění není platný. Pojistníkovi musí být v roce udělení alespoň 18 let." },
                    Dialogs(() => Enter(form, "txtRokRidicskehoOpravneni", "abc", "txtRokRidicskehoOpravneni_Validating")));

                // a company: its IČ is checked; a foreigner must be of age
                F<ComboBox>(form, "cmbTypPojistnika").SelectedIndex = (int)EnumPojistnik.IC;
                // The commit handler is called by hand, because setting SelectedIndex does not
                // raise SelectionChangeCommitted.
                Call(form, "cmbTypPojistnika_SelectionChangeCommitted", form, EventArgs.Empty);
                Assert.Equal(new[] { Constants.MessageICInvalid }, Dialogs(() => Enter(form, "txtIC", "12345678", "txtIC_Leave")));
                // The accepted IČ raises no dialog and is stored.
                Assert.Empty(Dialogs(() => Enter(form, "txtIC", "12345679", "txtIC_Leave")));
                Assert.Equal("12345679", p.AsString(Constants.ParamIC));
                // Only the index is set here; the birth-date handler below does the age check.
                F<ComboBox>(form, "cmbTypPojistnika").SelectedIndex = (int)EnumPojistnik.Cizinec;
                // One year short of eighteen.
                F<DateTimePicker>(form, "dtpDatumNarozeniCizinec").Value = DateTime.Today.AddYears(-17);
                Assert.Equal(new[] { "Není možno sjednat smlouvu s osobou mladší 18 let!" }, Dialogs(() => Call(form, "dtpDatumNarozeniCizinec_Leave", form, EventArgs.Empty)));
            }
        }

        /// <summary>
        /// Checks the calculation's premiums, their reset after a change, and the failure shown on
        /// the panels.
        /// </summary>
        [Fact]
        public void CalculationThroughTheApiShowsThePremiumsReplacesThemAfterAChangeAndShowsAFailureOnThePanels()
        {
            using (var form = Open())
            {
                // FillIn's dialogs are ignored here; only the calculation's dialogs are asserted.
                Dialogs(() => FillIn(form));
                Assert.Empty(Calculate(form));
                var first = AssertPanelsShowTheReply(form);
                // A premium above zero enables that insurer's contract button.
                Assert.True(Pov(form, EnumPojistovna.CSOB).RocniPojistne > 0 && F<Button>(form, "btnSmlouvaCSOB").Enabled);

                // the offer's data keep each cover's bonus/malus under its own key
                Pov(form, EnumPojistovna.CSOB).SetApiBonusMalusDiscount(10);
                // A negative value is kept as given rather than dropped.
                Hav(form, EnumPojistovna.CSOB).SetApiBonusMalusDiscount(-20);
                // The offer dictionary is built from the panels, so each cover's bonus or malus
                // lands under its own key.
                var offer = (ObjectDictionary)Call(form, "CollectAndUpdateParamsData", EnumPojistovna.CSOB);
                Assert.Equal(new[] { 10, -20 }, new[] { offer.AsInteger(Constants.ParamBonusMalusPOV), offer.AsInteger(Constants.ParamBonusMalusHAV) });

                // a change resets the premiums; the next calculation shows its own
                Enter(form, "txtPorizovaciCenaHAV", "400000", "txtPojistnaCastkaHAV_Leave");
                // A changed price replaces the shown premium with the prompt to calculate again.
                Assert.Equal(Constants.TextKalkulovat, F<Label>(Hav(form, EnumPojistovna.CSOB), "lblRocniPojistne").Text);
                Assert.Empty(Calculate(form));
                // A lower price, 400000 against 500000, must give a lower HAV premium.
                Assert.True(AssertPanelsShowTheReply(form).HAV["CSOB"].RP < first.HAV["CSOB"].RP);

                // a natural-disaster sum changed at ČPP resets ČPP's premiums and leaves ČP's
                var zivel = F<PanelZivel>(form, "zuCPP").cmbPojistnaCastka;
                // 1 - index toggles between the first two entries, 0 and 1, so the value always
                // changes.
                zivel.SelectedIndex = 1 - zivel.SelectedIndex;
                Assert.Equal(Constants.TextKalkulovat, F<Label>(Pov(form, EnumPojistovna.CPP), "lblRocniPojistne").Text);
                // Another insurer's POV premium stays in place.
                Assert.True(Pov(form, EnumPojistovna.CP).RocniPojistne > 0);

                // the stand-in refuses a HAV without an amount for every insurer: each panel offers the error
                Enter(form, "txtPorizovaciCenaHAV", "0", "txtPojistnaCastkaHAV_Leave");
                // The refusal comes back on the panels, not as a dialog.
                Assert.Empty(Calculate(form));
                var tab = F<TabControl>(form, "tcMain");
                // The HAV tab is selected so that the error button's Visible reports its own
                // state; a control on a hidden tab reads as not visible.
                tab.SelectedTab = F<TabPage>(form, "tabHAV");
                var error = F<Button>(Hav(form, EnumPojistovna.CSOB), "btnApiError");
                // Clicking the button opens the dialog with the API's failure.
                Assert.True(error.Visible);
                Assert.Equal(new[] { "RemoteCalculationFailureDialog" }, Dialogs(error.PerformClick));

                // the calculation button checks the inputs first: a start after the application's validity is refused
                Assert.Equal(Constants.ErrorMessageMaximalniDatumPocatkuPojisteniPrekroceno, Dialogs(F<Button>(form, "btnApiKalkulace").PerformClick).First());
            }
        }

        /// <summary>
        /// Checks that the bonus lookup fills both periods and that changing the considered persons
        /// resets them.
        /// </summary>
        [Fact]
        public void BonusLookupFillsThePovAndHavPeriodsAndConsideredPersonsResetBoth()
        {
            // A contract for the same birth number gives the lookup a history to find.
            SaveContract(new Contract
            {
                Pojistovna = "CSOB", PocatekPojisteni = DateTime.Today.AddMonths(-24).AddDays(-2), Pojistnik = new ContractParty { Identifikace = Rc },
                POVData = new ContractPOV { Bonus = new ContractPolicyBonus { RozhodnaDoba = 12, MesicuPojisteni = 12 } },
            });
            using (var form = Open())
            {
                Dialogs(() => FillIn(form));
                // Loading the periods raises no dialog.
                Assert.Empty(Dialogs(() => Call(form, "LoadRozhodneDoby")));
                // Reads the period box of a POV or HAV panel.
                Func<Control, string> period = panel => F<Control>(panel, "txtRozhodnaDoba").Text;
                // ALLIANZ takes a period that can be changed, DIRECT one only from the service
                foreach (var p in new[] { EnumPojistovna.ALLIANZ, EnumPojistovna.DIRECT })
                    Assert.Equal(new[] { "36", "36" }, new[] { period(Pov(form, p)), period(Hav(form, p)) });

                // (Mono validates every box of a closing form, so the dialog's empty boxes report themselves too)
                Assert.Equal("FormZohledneneOsoby", Dialogs(F<Button>(form, "btnEditZohledneneOsoby").PerformClick, AddSpouse).First());
                // Adding a spouse clears the periods for the changed persons.
                Assert.Equal(new[] { "0", "0" }, new[] { period(Pov(form, EnumPojistovna.ALLIANZ)), period(Hav(form, EnumPojistovna.ALLIANZ)) });
                // The stored HAV period is reset as well, not only the text shown.
                Assert.Equal(0, F<RozhodnaDobaCollection>(form, "_rozhodneDobyHav").GetFor(EnumPojistovna.ALLIANZ).Value);
            }
        }

        /// <summary>
        /// Answers the considered-persons dialog by adding a spouse and confirming.
        /// </summary>
        private static void AddSpouse(Form dialog)
        {
            F<CheckBox>(dialog, "chckManzelka").Checked = true;
            F<Control>(dialog, "txtManzelkaRc").Text = "8001010006";
            F<Control>(dialog, "txtManzelkaJmeno").Text = "Eva";
            F<Control>(dialog, "txtManzelkaPrijmeni").Text = "Nováková";
            // Confirming closes the dialog with its data.
            F<Button>(dialog, "btnOk").PerformClick();
        }

        /// <summary>
        /// Checks that the considered persons go with the next calculation and are dropped once
        /// removed.
        /// </summary>
        [Fact]
        public void ConsideredPersonsAddedAndRemovedAreSentWithTheNextCalculation()
        {
            using (var form = Open())
            {
                Dialogs(() => FillIn(form));
                var edit = F<Button>(form, "btnEditZohledneneOsoby");
                // The spouse is added before the first calculation.
                Dialogs(edit.PerformClick, AddSpouse);
                Assert.Empty(Calculate(form));
                // The input the wizard last sent must list exactly one person.
                var sent = F<ApiCalculationInput>(form, "_prevApiCalculationInput").ZohledneneOsoby.Single();
                Assert.Equal(new[] { "M", "8001010006", "Eva" }, new[] { sent.Typ, sent.Identifikace, sent.Jmeno });

                Dialogs(edit.PerformClick, d => { F<CheckBox>(d, "chckManzelka").Checked = false; F<Button>(d, "btnOk").PerformClick(); });
                Assert.Empty(Calculate(form));
                // With nobody left, the list is sent as null, not as an empty collection.
                Assert.Null(F<ApiCalculationInput>(form, "_prevApiCalculationInput").ZohledneneOsoby);
            }
        }

        /// <summary>
        /// Checks the online VIN lookup for a known VIN and the dialog for an unknown one.
        /// </summary>
        [Fact]
        public void OnlineVinCheckFillsTheVehicleAndAnUnknownVinShowsItsDialog()
        {
            const string known = "TMBJJ7NE8J0765432";
            // Seeds a contract whose vehicle the lookup returns for the known VIN.
            SaveContract(new Contract
            {
                Pojistovna = "CSOB", PocatekPojisteni = DateTime.Today.AddYears(-1), Pojistnik = new ContractParty { Identifikace = "8001010006" }, VozidloDruh = "OSO",
                Vozidlo = new ContractVehicle { VIN = known, Znacka = "FORD", Model = "FOCUS", HmotnostKg = 1300, Objem = 1600, Vykon = 92, Palivo = "NM", PocetMist = 5, TechnickyPrukazSerie = "UA", TechnickyPrukazCislo = "123456" },
            });
            using (var form = Open())
            {
                Dialogs(() => FillInPojistnik(form));
                Enter(form, "txtVin", known, "txtVin_Leave");
                var check = F<Button>(form, "btnVinOverit");
                // The fill-in dialog asks for a plate that the lookup does not give, and this
                // answer supplies it.
                Assert.Equal(new[] { "VinCheckFillInfoDialog" }, Dialogs(check.PerformClick, d => { F<Control>(d, "txtSPZ").Text = "1AB2345"; F<Button>(d, "btnPotvrdit").PerformClick(); }));
                Func<string, string> text = name => F<Control>(form, name).Text;
                Assert.Equal(new[] { "FORD", "FOCUS", "1600", "92", "1300", "1AB2345", "UA", "123456" },
                    new[] { "cmbVyrobceVozidlaHAV", "cmbModelVozidla", "txtObjemCCM", "txtVykonVozidla", "txtVozidloHmotnost", "txtVozidloSPZ", "txtVozidloTPSerie", "txtVozidloTPCislo" }.Select(text));
                // The fuel is checked by the combo's value, not by its shown text.
                Assert.Equal("NM", F<ComboBox>(form, "cmbPalivo").SelectedValue);

                // A VIN the server does not know.
                Enter(form, "txtVin", "TMBJJ7NE8J0999999", "txtVin_Leave");
                Assert.Equal(new[] { "VinCheckNotFoundDialog" }, Dialogs(check.PerformClick));
                // The unknown VIN clears the plate filled by the previous lookup.
                Assert.Equal("", text("txtVozidloSPZ"));
            }
        }

        /// <summary>
        /// Checks that the debug window opens from the wizard and closes with it.
        /// </summary>
        [Fact]
        public void FormulaDebugWindowOpensFromTheWizardAndClosesWithIt()
        {
            using (var form = Open())
            {
                Func<FormDebug> debug = () => F<FormDebug>(form, "_formDebug");
                // Ctrl+Shift+D is passed with an empty Message, which the key handler is expected
                // not to read.
                var open = new object[] { new Message(), Keys.Control | Keys.Shift | Keys.D };
                // ProcessCmdKey returning true means the key was handled.
                Assert.True((bool)Call(form, "ProcessCmdKey", open));
                Assert.True(debug().Visible);

                // its own button returns to the wizard and closes it, which the wizard is told
                debug().Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                // Closing the window clears the wizard's reference to it.
                Assert.Null(debug());

                // hiding the wizard closes it too
                Call(form, "ProcessCmdKey", open);
                var window = debug();
                // Hiding the wizard disposes its open debug window.
                form.Hide();
                Assert.True(window.IsDisposed);
                Assert.Null(debug());
            }
        }

        /// <summary>
        /// Checks that the contract form is not opened when the start date is past the
        /// application's validity.
        /// </summary>
        [Fact]
        public void ContractFormRefusesAStartAfterTheApplicationsValidity()
        {
            using (var form = Open())
            {
                Dialogs(() => FillIn(form));
                // The contract button's handler applies the date check and shows its message.
                Assert.Equal(new[] { Constants.ErrorMessageMaximalniDatumPocatkuPojisteniPrekroceno }, Dialogs(() => Call(form, "btnSmlouvaCSOB_Click", form, EventArgs.Empty)));
                Assert.True(form.Visible);
                // false asks the pool not to create the form, so null means the contract form was
                // never built.
                Assert.Null(F<FormPool>(form, "_formPool").GetFormByType(typeof(FormSmlouva), false));
            }
        }

        /// <summary>
        /// Checks that the wizard's data reach the contract form when the date checks are skipped.
        /// </summary>
        [Fact]
        public void PastTheDateChecksTheWizardsDataGoIntoTheContractForm()
        {
            using (var form = Open())
            {
                Dialogs(() => FillIn(form));
                // The calculation's dialogs are ignored; it only has to leave a result behind.
                Calculate(form);
                // ShowFormSmluvniData is called directly, skipping the button handler's date
                // check.
                Assert.Empty(Dialogs(() => Call(form, "ShowFormSmluvniData", EnumPojistovna.CSOB)));
                var smlouva = (FormSmlouva)F<FormPool>(form, "_formPool").GetFormByType(typeof(FormSmlouva), false);
                try
                {
                    // The contract form takes the wizard's place on screen.
                    Assert.True(smlouva.Visible && !form.Visible);
                    var e = smlouva.Entity;
                    // The displacement is held as a long on the entity, hence 1600L.
                    Assert.Equal(new object[] { Rc, "Jan", "Novák", Vin, "FORD", "FOCUS", 1600L, "UA" },
                        new object[] { e.POJISTNIK_RODNE_CISLO, e.POJISTNIK_JMENO, e.POJISTNIK_PRIJMENI, e.VOZIDLO_VIN, e.VOZIDLO_TOVARNI_ZNACKA, e.VOZIDLO_TYP_MODEL, e.VOZIDLO_ZDVIHOVY_OBJEM, e.VOZIDLO_TP_SERIE });
                    Assert.Equal("Jan", smlouva.Controls.Find("txtPojistnikJmeno", true).Single().Text);
                }
                finally
                {
                    // The contract form is disposed here, because the wizard's using block does
                    // not cover it.
                    smlouva.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks returning to the main menu and refilling the wizard from a saved contract and
        /// from a VNP vehicle.
        /// </summary>
        [Fact]
        public void BackToTheMainMenuAndReopeningASavedContractOrAVnpVehicleFillTheWizard()
        {
            ReferenceDatabase.EnsureCreated();
            var menu = new FormHlavniNabidka();
            try
            {
                // Showing the menu may open dialogs, so they are closed while it shows.
                Dialogs(menu.Show);
                // The menu's own pool, so back-navigation finds the menu as the program would.
                var pool = F<FormPool>(menu, "_formPool");
                var form = Open(pool);
                menu.Hide();
                // Each return closes the wizard, so the next GetFormByType creates a fresh one.
                Action back = () => Dialogs(F<Button>(form, "btnHlavniMenu").PerformClick);
                back();
                // Returning shows the menu again and disposes the wizard.
                Assert.True(menu.Visible && form.IsDisposed);

                // a saved contract, as the contract list reopens it
                form = (FormPruvodce)pool.GetFormByType(typeof(FormPruvodce), true);
                // The entity is set before Show, so the wizard fills itself from it while it
                // shows.
                form.SetDetachedEntity(new EntitySMLOUVY
                {
                    KOD_POJISTOVNY = "CSOB", POJISTNIK_RODNE_CISLO = Rc, POJISTNIK_JMENO = "Jan", POJISTNIK_PRIJMENI = "Novák", POJISTNIK_ADRESA_PSC_ROW_ID = 3, SPLATNOST = "ročně",
                    VOZIDLO_VIN = Vin, KOD_DRUH_VOZIDLA = "OSO", UZITI_VOZIDLA = "Osobní účely", HAV_ZABEZPECENI = "Imobilizér", VOZIDLO_SPZ = "1AB2345", VOZIDLO_TP_SERIE = "UA",
                    VOZIDLO_TP_CISLO = "123456", VOZIDLO_TOVARNI_ZNACKA = "FORD", VOZIDLO_TYP_MODEL = "FOCUS", VOZIDLO_ZDVIHOVY_OBJEM = 1600, VOZIDLO_VYKON_KW = 92,
                    VOZIDLO_HMOTNOST_KG = 1300, VOZIDLO_DRUH_PALIVA_KOD = "NM", VOZIDLO_PROVEDENI_KAROSERIE = "HB", VOZIDLO_PUVOD = "CR",
                });
                // Any dialog raised while showing is closed; the assertions then check the filled
                // fields.
                Dialogs(form.Show);
                Func<string, string> text = name => F<Control>(form, name).Text;
                var p = F<ObjectDictionary>(form, "_params");
                Assert.Equal(new[] { Rc, "Novák", Vin, "FOCUS", "1600", "92", "1AB2345" },
                    new[] { "txtRodneCislo", "txtPojistnikPrijmeni", "txtVin", "cmbModelVozidla", "txtObjemCCM", "txtVykonVozidla", "txtVozidloSPZ" }.Select(text));
                // Postcode row 3 resolves to 60200 in the reference database.
                Assert.Equal(new object[] { Rc, "60200", 1600, "NM" }, new object[] { p.AsString(Constants.ParamRodneCislo), p.AsString(Constants.ParamPsc), p.ParamObjemMotoru, p.AsString(Constants.ParamPalivoKod) });
                back();

                // a foreign company's saved contract keeps its type and its foreign company number
                form = (FormPruvodce)pool.GetFormByType(typeof(FormPruvodce), true);
                // A company whose foreign IČ carries letters.
                form.SetDetachedEntity(new EntitySMLOUVY
                {
                    KOD_POJISTOVNY = "CSOB", POJISTNIK_IC = "DE811907980", CIZINEC_IC = true, POJISTNIK_NAZEV_FIRMY = "Auto GmbH", POJISTNIK_ADRESA_PSC_ROW_ID = 3, SPLATNOST = "ročně",
                    VOZIDLO_VIN = Vin, KOD_DRUH_VOZIDLA = "OSO", UZITI_VOZIDLA = "Osobní účely", VOZIDLO_SPZ = "1AB2345", VOZIDLO_TP_SERIE = "UA", VOZIDLO_TP_CISLO = "123456",
                    VOZIDLO_TOVARNI_ZNACKA = "FORD", VOZIDLO_TYP_MODEL = "FOCUS", VOZIDLO_HMOTNOST_KG = 1300,
                });
                // A foreign IČ raises no dialog on show.
                Assert.Empty(Dialogs(form.Show));
                Assert.Equal(new[] { "Cizinec IČ", "DE811907980" }, new[] { "cmbTypPojistnika", "txtIC" }.Select(text));
                Assert.Equal("DE811907980", F<ObjectDictionary>(form, "_params").AsString(Constants.ParamIC));
                back();

                // a vehicle on the lot (VNP)
                form = (FormPruvodce)pool.GetFormByType(typeof(FormPruvodce), true);
                // Both are set before Show, so the vehicle's data replace the empty ones.
                form.PuvodDatVNP = true;
                form.EntityVNP = new EntityVNPAPI
                {
                    VIN = Vin, VozidloDruh = "OSO", Znacka = "FORD", Model = "FOCUS", ObjemCcm = 1400, VykonKw = 70, HmotnostKg = 1200, SPZ = "1AB2345",
                    TechnickyPrukazSerie = "UA", TechnickyPrukazCislo = "123456", DruhPaliva = "NM", VozidloUziti = "A1", PocetMist = 5,
                };
                // Any dialog is closed; the checks below read the filled fields and parameters.
                Dialogs(form.Show);
                p = F<ObjectDictionary>(form, "_params");
                Assert.Equal(new[] { Vin, "FOCUS", "1400", "70", "1200", "1AB2345" }, new[] { "txtVin", "cmbModelVozidla", "txtObjemCCM", "txtVykonVozidla", "txtVozidloHmotnost", "txtVozidloSPZ" }.Select(text));
                Assert.Equal(new object[] { Vin, 1400, "NM" }, new object[] { p.AsString(Constants.ParamVin), p.ParamObjemMotoru, p.AsString(Constants.ParamPalivoKod) });
                // Leaves the menu as the last visible screen before it is disposed.
                back();
            }
            finally
            {
                // Disposing the menu in finally keeps it from staying open for later tests.
                menu.Dispose();
            }
        }
    }
}
