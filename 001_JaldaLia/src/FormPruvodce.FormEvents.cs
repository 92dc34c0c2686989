/*
 * Wizard form event handling: it fills lookup tables and builds the insurer panels on load, then
 * turns checkbox, combo and text box events into updates of the shared `_params` and `_flags`
 * stores. Handlers taking an `Enum` are callbacks for `_pojistovny.Iterate` and cast it to
 * `EnumPojistovna`, or for `OnAfterProcessItem` to `EnumPojisteni`, then act on that insurer's
 * panel. Load subscribes `OnParamUpdate`, `OnListParamsToLog` and `OnFlagUpdate` only after panels
 * and controls are set up. `FormIsLoading`, `FormIsLoadingOrClosing` and
 * `StopProcessingGenericEvents` let handlers skip work while the form is still being built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using JaldaLia.Common;
using BitFactory.Logging;
using JaldaLia.Controls;
using JaldaLia.Helpers;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Remoting.Contexts;

namespace JaldaLia
{
    public partial class FormPruvodce
    {
        #region Event Handlers

        /// <summary>
        /// Iterate callback that refreshes the windscreen panel's copayment text for one insurer;
        /// insurers without such a panel are skipped.
        /// </summary>
        void OnUpdatePopisSpoluucastiCelniSklo(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            PanelCelniSklo panel = FindPanelCelniSklo(pojistovna);
            if (panel == null)
            {
                return;
            }

            panel.UpdatePopisSpoluucasti();
        }

        /// <summary>
        /// Accepts only the seven insurance kinds listed and throws `ArgumentOutOfRangeException`
        /// for any other value. Kinds such as `Zavazadla` or `Hlodavci`, which the checkbox
        /// handlers below do use, would throw if they reached this callback.
        /// </summary>
        void OnAfterProcessItem(Enum value)
        {
            switch((EnumPojisteni)value)
            {
                case EnumPojisteni.Povinne:
                case EnumPojisteni.Havarijni:
                case EnumPojisteni.Doplnkove:
                case EnumPojisteni.CelniSklo:
                case EnumPojisteni.AsistencniSluzba:
                case EnumPojisteni.Uraz:
                case EnumPojisteni.OdcizeniVozidla:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("value");
            }
        }

        /// <summary>
        /// Writes one parameter entry to the status log. `Convert.ToString` turns a null value into
        /// an empty string, so null entries log as "Value: " and do not throw.
        /// </summary>
        static void OnListParamsToLog(KeyValuePair<string, object> entry)
        {
            ConfigLogger.Instance.Log(LogSeverity.Status, string.Format("Key: {0} Value: {1}", entry.Key,
                                                                        Convert.ToString(entry.Value)));
        }

        /// <summary>
        /// Copies the property and health limits for the current liability limit onto one insurer's
        /// POV panel. It returns quietly if either the panel or the insurer object is missing.
        /// </summary>
        void OnPojistnyLimitUpdatePOV(Enum value)
        {
            var panel = FindPanelPOV((EnumPojistovna)value);
            if (panel == null)
            {
                return;
            }
            var pojistovna = _pojistovny.GetPojistovnaObject((EnumPojistovna)value);
            if (pojistovna == null)
            {
                return;
            }
            // `PojistnyLimit` is read once, so both limits are computed from the same value.
            var pojistnyLimit = PojistnyLimit;
            panel.LimitMajetek = pojistovna.LimitMajetek(pojistnyLimit);
            panel.LimitZdravi = pojistovna.LimitZdravi(pojistnyLimit);
        }

        /// <summary>
        /// Reverse of the POV update: the windscreen panel's `LimitPlneni` is written into the
        /// parameter whose name is built per insurer by `GetLimitParamNameCelniSklo`.
        /// </summary>
        void OnPojistnyLimitUpdateCelniSklo(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            PanelCelniSklo panel = FindPanelCelniSklo(pojistovna);
            if (panel == null)
            {
                return;
            }

            _params.Update(_params.GetLimitParamNameCelniSklo(pojistovna), panel.LimitPlneni, false);
        }

        /// <summary>
        /// Clears the reference once the debug window closes, so the next request does not reuse a
        /// disposed form.
        /// </summary>
        public void OnNotifyDebugFormClosed(object sender, EventArgs e)
        {
            _formDebug = null;
        }

        /// <summary>
        /// Iterate callback that redraws the supplementary insurance totals on one insurer's
        /// summary panel. It expects `FindPanelSumar` to return a panel for each insurer it is
        /// given.
        /// </summary>
        void OnDisplayTotalsDOP(Enum value)
        {
            var pojistovna = (EnumPojistovna)value;
            PanelSumar panel = FindPanelSumar(pojistovna);
            panel.DisplayTotalsDOP();
        }

        /// <summary>
        /// On focus entry, an empty masked box gets a Home keystroke so typing starts at the first
        /// mask position. A non-empty box reached by keyboard, with no mouse button held, has all
        /// its text selected.
        /// </summary>
        private void OnMaskedTextBoxEnter(object sender, EventArgs e)
        {
            var cntrl = sender as MaskedTextBox;
            if (cntrl != null)
            {
                if (cntrl.Text.Length == 0)
                {
                    SendKeys.Send("{HOME}");
                }
                else if (MouseButtons == MouseButtons.None)
                {
                    // `SelectAll` is queued with `BeginInvoke` so it runs after the focus change
                    // has finished, not inside the Enter event.
                    BeginInvoke(new MethodInvoker(cntrl.SelectAll));
                }
            }
        }

        /// <summary>
        /// Selects all text when a plain text box is entered by keyboard. Selection is deferred
        /// through `BeginInvoke` for the same reason as in the masked box handler.
        /// </summary>
        private void OnTextBoxEnter(object sender, EventArgs e)
        {
            var cntrl = sender as TextBox;
            if (cntrl != null && MouseButtons == MouseButtons.None)
            {
                BeginInvoke(new MethodInvoker(cntrl.SelectAll));
            }
        }

        /// <summary>
        /// Capitalises the first typed character using the Czech culture. It does nothing during
        /// load or close, or for a disabled box.
        /// </summary>
        private void OnTextChangedFirstLetterToUpper(object sender, EventArgs e)
        {
            var cntrl = sender as TextBox;
            if (cntrl == null || FormIsLoadingOrClosing || !cntrl.Enabled)
            {
                return;
            }
            // Only a text length of exactly 1 is handled, so later edits and pasted text longer
            // than one character are left as they are. For example, typing "p" becomes "P".
            if (cntrl.Text.Length == 1)
            {
                cntrl.Text = cntrl.Text[0].ToString(GlobalSettings.GetCultureInfoCzech()).ToUpper();
                // Assigning `Text` resets the caret, so it is moved again. The start index 2 lies
                // past the one-character text, which puts the caret after the capital letter.
                cntrl.Select(2, 1);
            }
        }

        /// <summary>
        /// Each date change sends a "." keystroke to the focused control, unless the form is
        /// loading, closing or generic events are suspended.
        /// </summary>
        void OnDateValueChanged(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing || StopProcessingGenericEvents)
            {
                return;
            }
            SendKeys.Send(".");
        }

        /// <summary>
        /// Pressing Enter in a date picker also sends the "." keystroke.
        /// </summary>
        private void OnDateTimePickerKeyDown(object sender, KeyEventArgs e)
        {
            if (sender is DateTimePicker && e.KeyCode == Keys.Return)
            {
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// On click, an empty masked box gets a Home keystroke, then the caret position is
        /// corrected by `HelperControl`.
        /// </summary>
        private void OnMaskedTextBoxClick(object sender, EventArgs e)
        {
            var cntrl = sender as MaskedTextBox;
            if (cntrl != null)
            {
                MaskFormat formatOriginal = cntrl.TextMaskFormat;
                bool changed = false;

                // With `ExcludePromptAndLiterals`, `Text` holds only characters the user typed. A
                // box showing just its mask literals therefore has length 0 and counts as empty.
                if (cntrl.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
                {
                    cntrl.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    changed = true;
                }

                if (cntrl.Text.Length == 0)
                {
                    SendKeys.Send("{HOME}");
                }

                // The format is switched back only if this handler changed it, so other code sees
                // the box's `TextMaskFormat` unchanged.
                if (changed)
                {
                    cntrl.TextMaskFormat = formatOriginal;
                }

                HelperControl.FixMaskedTextBoxCarretPosition(this, cntrl);
            }
        }

        /// <summary>
        /// Shared click handler; `sender` is passed as `MaskedTextBox` and becomes null for any
        /// other control type.
        /// </summary>
        private void OnTextBoxClick(object sender, EventArgs e)
        {
            HelperControl.FixMaskedTextBoxCarretPosition(this, sender as MaskedTextBox);
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Builds the form. First every lookup dataset is filled from its table adapter, then
        /// `_pojistovny` is initialised. After that, with `FormIsLoading` set, panels, colours,
        /// initial values and event subscriptions are set up in a fixed order.
        /// </summary>
        private void FormPruvodce_Load(object sender, EventArgs e)
        {
            this.mENU_VOZIDLO_PUVODTableAdapter.Fill(dsMenuVozidloPuvod1.MENU_VOZIDLO_PUVOD);
            this.mENU_VOZIDLO_KAROSERIETableAdapter.Fill(this.dsMenuVozidloKaroserie.MENU_VOZIDLO_KAROSERIE);
            this.cASTKA_NV_UNIQATableAdapter.Fill(this.dsCastkaNV_UNIQA.CASTKA_NV_UNIQA);
            this.cASTKA_ZP_UNIQATableAdapter.Fill(this.dsCastkaZP_UNIQA.CASTKA_ZP_UNIQA);
            this.kOEF_AS_UNIQATableAdapter.Fill(this.dsKoefAS_UNIQA.KOEF_AS_UNIQA);
            this.kOEF_CS_UNIQATableAdapter.Fill(this.dsKoefCSUNIQA.KOEF_CS_UNIQA);
            this.cASTKA_HLOD_KOOPERATIVATableAdapter.Fill(dsCastkaHLOD_KOOPERATIVA1.CASTKA_HLOD_KOOPERATIVA);
            this.cASTKA_STZV_KOOPERATIVATableAdapter.Fill(dsCastkaSTZV_KOOPERATIVA1.CASTKA_STZV_KOOPERATIVA);
            this.cASTKA_ZIVU_KOOPERATIVATableAdapter.Fill(dsCastkaZIVU_KOOPERATIVA1.CASTKA_ZIVU_KOOPERATIVA);
            this.cASTKA_STZV_CSOBTableAdapter.Fill(this.dsCastkaSTZV_CSOB.CASTKA_STZV_CSOB);
            this.mENU_VOZIDLA_OBYTableAdapter.Fill(dsMenuObytne1.MENU_VOZIDLA_OBY);
            this.cASTKA_ZIVU_GENERALITableAdapter.Fill(this.dsCastkaZIVU_GENERALI.CASTKA_ZIVU_GENERALI);
            this.cASTKA_NV_GENERALITableAdapter.Fill(this.dsCastkaNV_Generali.CASTKA_NV_GENERALI);
            this.kOEF_CS_GENERALITableAdapter.Fill(dsKoefCS_GENERALI.KOEF_CS_GENERALI);
            this.cASTKA_ODCIZ_CPTableAdapter.Fill(this.dsCastkaODCIZ_CP.CASTKA_ODCIZ_CP);
            this.cASTKA_STZV_CPTableAdapter.Fill(this.dsCastkaSTZV_CP.CASTKA_STZV_CP);
            this.cASTKA_ZIVU_CPTableAdapter.Fill(this.dsCastkaZIVU_CP.CASTKA_ZIVU_CP);
            this.cASTKA_ZIVU_CPPTableAdapter.Fill(this.dsCastkaZIVU_CPP.CASTKA_ZIVU_CPP);
            this.cASTKA_STZV_CPPTableAdapter.Fill(this.dsCastkaSTZV_CPP.CASTKA_STZV_CPP);
            this.cASTKA_STZV_DIRECTTableAdapter.Fill(this.dsCastkaSTZV_DIRECT.CASTKA_STZV_DIRECT);
            this.cASTKA_STZV_AXATableAdapter.Fill(this.dsCastkaSTZV_AXA.CASTKA_STZV_AXA);
            this.cASTKA_ZIVU_AXATableAdapter.Fill(this.dsCastkaZIVU_AXA.CASTKA_ZIVU_AXA);
            this.cASTKA_ZIVU_CSOBTableAdapter.Fill(this.dsCastkaZIVU_CSOB.CASTKA_ZIVU_CSOB);
            this.mENU_VOZIDLA_TRITableAdapter.Fill(this.dsMenuTRI.MENU_VOZIDLA_TRI);

            _pojistovny.Initialize();

            // `FormIsLoading` is set after the adapter fills and reset in `finally`, so an
            // exception during setup cannot leave handlers suppressed permanently.
            FormIsLoading = true;

            try
            {
                gbIC.Visible = false;
                gbDatumNarozeniCizinec.Visible = false;
                cmbPuvodVozidlaHAV.Visible = false;
                cmbTraktoryHAV.Visible = false;
                cmbNajeto30TisKm.SelectedIndex = 0;
                ChangeVisibilityNajeto30TisKm(false);
                InitializeRozhodnaDoba();
                LoadMenusFromDatabase();
                LoadMenusFromLocalHelper();
                SelectFirstRows(this);

                // Each supplementary insurance panel is set up before colouring and initial values
                // are applied to it.
                SetupPanelCelniSklo();
                SetupPanelAsistencniSluzba();
                SetupPanelUraz();
                SetupPanelZavazadla();
                SetupPanelNahradniVozidlo();
                SetupPanelZivelnaUdalost();
                SetupPanelHlodavci();
                SetupPanelStretSeZveri();
                SetupPanelOdcizeniVozidla();

                SetupColoringScheme();
                SetInitialControlValues();

                // The flags and params objects are handed to the insurer panels before the change
                // events are wired. Setup done up to here therefore runs without `OnParamUpdate`
                // or `OnFlagUpdate` subscribed.
                _pojistovny.Iterate(AssignFlagsObjectToPanelSUM);
                _pojistovny.Iterate(AssignFlagsObjectToPanelZavazadla, OnBeforeProcessZavazadla);
                _pojistovny.Iterate(AssignParamsObjectToPanelSUM);
                ChangePanelsVisibilityPOV(true);

                // Subscribing here, before `SetInitialParamValues`, means the initial parameter
                // writes already reach `OnParamUpdate`.
                _params.OnChange += OnParamUpdate;
                _params.OnIterate += OnListParamsToLog;
                _flags.OnChange += OnFlagUpdate;

                SetInitialParamValues(false);

                AktualizaceCelniSklo();

                CalculatePojisteniDoplnkovePojisteni(false);

                // Values are taken from a stored contract, if one exists. Nullable flags default
                // to false, and a missing entity takes the `else` branches, which leave both
                // checkboxes unchecked.
                if (_detachedEntitySMLOUVY != null && _detachedEntitySMLOUVY.VYVOZNI_RZ.GetValueOrDefault(false))
                {
                    chckVyvozniRz.Checked = true;

                    // Foreign company numbers are applied only when the export plate flag is also
                    // set.
                    if (_detachedEntitySMLOUVY.CIZINEC_IC.GetValueOrDefault(false))
                    {
                        SetTypPojistnika(EnumPojistnik.Cizinec);
                        txtIC.Text = _detachedEntitySMLOUVY.DRZITEL_IC;
                    }
                }
                else
                {
                    chckVyvozniRz.Checked = false;
                }

                if (_detachedEntitySMLOUVY != null && _detachedEntitySMLOUVY.TRVALE_MANIPULACNI.GetValueOrDefault(false))
                {
                    chckTrvaleManipulacni.Checked = true;
                    // The handler is called directly with null arguments to apply the permanent
                    // plates layout. It must therefore not depend on `sender` or `e`.
                    OnChckTrvaleManipulacni_CheckedChanged(null, null);
                }
                else
                {
                    chckTrvaleManipulacni.Checked = false;
                }
            }
            finally
            {
                FormIsLoading = false;
            }
        }

        /// <summary>
        /// Reacts to the form being hidden or shown.
        /// </summary>
        private void FormPruvodce_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                // When hidden, the debug window is closed and its reference dropped.
                CloseFormDebug();
                _formDebug = null;
            }
            else
            {
                // When shown, the splash screen is hidden, the window is brought to the front and
                // focus goes to the policyholder type combo. Then the parameters from the stored
                // contract are applied and the results recalculated.
                HelperImageSplashScreen.Hide();
                Program.BringAppWindowToFront(Handle);
                ActiveControl = cmbTypPojistnika;
                SetParamsFromDetachedEntityAndCalculateResults();

                // First display loads parameters from VNP. On return from the contract form the
                // API results are reset only when the inputs changed since the last calculation.
                if (!UserReturnedFromFormSmlouva)
                {
                    SetParamsFromVNP();
                }
                else
                {
                    ApiReset();
                }
                // Flags are rebuilt from the checkbox states after parameters are set, so both
                // stores match the visible UI.
                RestoreFlagsFromUI();

                // Re-applies the permanent plates layout on each display, because the steps above
                // may have changed the dependent controls.
                if (chckTrvaleManipulacni.Checked)
                {
                    OnChckTrvaleManipulacni_CheckedChanged(null, null);
                }
            }
        }

        #endregion

        /// <summary>
        /// Postcode and VIN parameters are committed when their controls lose focus, not on every
        /// keystroke.
        /// </summary>
        private void cmbPSC_LeaveFocus(object sender, EventArgs e)
        {
            UpdateParamPSC(true);
        }

        private void txtVin_Leave(object sender, EventArgs e)
        {
            UpdateParamVin(true);
        }

        private void txtVin_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input counts as no VIN. For example, "  " trims to an empty string.
            string vin = txtVin.Text.Trim();

            // A chained assignment gives every vehicle detail control the same state: enabled only
            // when the trimmed VIN is not empty.
            cmbZabezpeceniHAV.Enabled
                = txtVozidloNajetoKm.Enabled
                = cmbNajeto30TisKm.Enabled
                = txtDatumDoProvozu.Enabled
                = txtVozidloSPZ.Enabled
                = txtVozidloTPSerie.Enabled
                = txtVozidloTPCislo.Enabled
                = txtObjemCCM.Enabled
                = txtVykonVozidla.Enabled
                = txtVozidloHmotnost.Enabled
                = cmbPocetSedadelUraz.Enabled
                = cmbPalivo.Enabled
                = cmbUzitiVozidla.Enabled
                = cmbObytnePOV.Enabled
                = cmbTrikolkyPOV.Enabled
                = cmbOstatniAutomobilyPOV.Enabled
                = cmbPripojnaVozidlaPOV.Enabled
                = cmbPracovniStrojePOV.Enabled
                = cmbAutobusy.Enabled
                = cmbTraktoryPOV.Enabled
                = txtVozidloModel.Enabled
                = cmbModelVozidla.Enabled
                = txtVozidloZnacka.Enabled
                = cmbVyrobceVozidlaHAV.Enabled
                = cmbProvedeniKaroserie.Enabled
                = cmbPuvodVozidla.Enabled
                = cmbDruhVozidla.Enabled
                = vin.Length > 0;

            // The "fill in VIN" hint is shown exactly when the vehicle fields are disabled.
            lblVyplnitVin.Visible = !cmbZabezpeceniHAV.Enabled;
        }

        /// <summary>
        /// The main insurance checkboxes first refresh each insurer's contract buttons, then update
        /// the matching flag.
        /// </summary>
        private void cbVybranoPOV_CheckedChanged(object sender, EventArgs e)
        {
            _pojistovny.Iterate(OnSetContractButtonsEnabled);
            _flags.Update(EnumPojisteni.Povinne, cbVybranoPOV.Checked);
        }

        private void cbVybranoHAV_CheckedChanged(object sender, EventArgs e)
        {
            _pojistovny.Iterate(OnSetContractButtonsEnabled);
            _flags.Update(EnumPojisteni.Havarijni, cbVybranoHAV.Checked);
        }

        private void cbVybranoDOP_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox into `cbVybranoDOPVse`. If that changes its state, WinForms
            // raises that box's `CheckedChanged` too.
            cbVybranoDOPVse.Checked = cbVybranoDOP.Checked;
            _pojistovny.Iterate(OnSetContractButtonsEnabled);
            _flags.Update(EnumPojisteni.Doplnkove, cbVybranoDOP.Checked);
        }

        /// <summary>
        /// Each supplementary cover checkbox follows the same three steps: update its flag, call
        /// `ApiReset`, then redraw every insurer's supplementary totals.
        /// </summary>
        private void cbVybranUraz_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.Uraz, cbVybranUraz.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranaAsistencniSluzba_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.AsistencniSluzba, cbVybranaAsistencniSluzba.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranaZavazadla_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.Zavazadla, cbVybranaZavazadla.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranoNahradniVozidlo_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.NahradniVozidlo, cbVybranoNahradniVozidlo.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranaZivelniUdalost_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.ZivelneUdalosti, cbVybranaZivelniUdalost.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranoHlodavci_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.Hlodavci, cbVybranoHlodavci.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranStretSeZveri_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.StretSeZveri, cbVybranStretSeZveri.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranoOdcizeniVozidla_CheckedChanged(object sender, EventArgs e)
        {
            _flags.Update(EnumPojisteni.OdcizeniVozidla, cbVybranoOdcizeniVozidla.Checked);
            ApiReset();
            _pojistovny.Iterate(OnDisplayTotalsDOP);
        }

        private void cbVybranoDoplnkovePojisteniVse_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment copies `cbVybranoDOPVse.Checked` into all eight cover
            // checkboxes. Each one whose state changes runs its own handler, so `ApiReset` and the
            // totals redraw may run up to eight times.
            cbVybranUraz.Checked = cbVybranaAsistencniSluzba.Checked = cbVybranaZavazadla.Checked =
            cbVybranoNahradniVozidlo.Checked = cbVybranaZivelniUdalost.Checked = cbVybranStretSeZveri.Checked =
            cbVybranoOdcizeniVozidla.Checked = cbVybranoHlodavci.Checked = cbVybranoDOPVse.Checked;
        }

        /// <summary>
        /// Reconfigures the form for the selected vehicle group: visibility and position of the
        /// group-specific combos, the permanent plates option, and the engine volume and power
        /// fields. Dependent parameters are then rebuilt by calling the handlers of the combos that
        /// are now visible.
        /// </summary>
        private void cmbDruhVozidla_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormIsClosing)
            {
                return;
            }

            // `SelectedValue` is expected to be set. The group codes are compared as strings
            // against the `Constants.VozidlovaSkupina*` values.
            string druhVozidla = cmbDruhVozidla.SelectedValue.ToString();

            bool isTrilkaAllowed = (druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaOsobni ||
                                    druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaMotocykly);

            bool isKaravanAllowed = (druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaOsobni ||
                                    druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaNakladni);

            // Permanent plates are allowed only for the Osobni and Nakladni groups. If another
            // group is chosen while the box is checked, it is unchecked and an error is shown.
            chckTrvaleManipulacni.Enabled = isKaravanAllowed;
            if (!isKaravanAllowed && chckTrvaleManipulacni.Checked)
            {
                chckTrvaleManipulacni.Checked = false;
                ShowErrorMessage("Trvale manipulační značky lze sjednat pouze pro osobní a ostatní vozidla!", this);
            }          

            UpdateModelAndZnackaVisiblity();
            UpdateProvedeniKaroserieVisibility();
            UpdateStavTachometruRequired();
            gbPalivo.Visible = ShouldPocetSedadelBeVisible();
            // These visibility rules read `chckTrvaleManipulacni.Checked` after it may have been
            // cleared above. For example, Nakladni with permanent plates hides both the ccm and kW
            // groups, while Nakladni without them shows both. Tahace shows only the kW group.
            grpObjemCCM.Visible = isTrilkaAllowed || druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaTrikolky ||
                (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaNakladni) && !chckTrvaleManipulacni.Checked) ||
                (druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaSanitni || druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaObytne ||
                        druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaTraktory) ||
                druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaPracovniStroje;
            grpVykonKW.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaOsobni) ||
                                 druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaMotocykly) ||
                                 druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaTrikolky) ||
                                 (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaNakladni) && !chckTrvaleManipulacni.Checked) ||
                                 (druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaSanitni || druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaObytne
                                         || druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaTraktory
                                         || druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaPracovniStroje) || druhVozidla == JaldaLia.Common.Constants.VozidlovaSkupinaTahace;

            // Each POV subcategory combo matches a different group constant, so at most one of
            // them becomes visible.
            cmbOstatniAutomobilyPOV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaNakladni);
            cmbAutobusy.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaAutobusy);
            cmbTraktoryPOV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaTraktory);
            cmbObytnePOV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaObytne);
            cmbPracovniStrojePOV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaPracovniStroje);
            cmbPripojnaVozidlaPOV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaPripojna);
            cmbTrikolkyPOV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaTrikolky);

            // The old subcategory description and code are removed first. The visible combo's
            // commit handler below then writes values for the new group.
            _params.Remove(Constants.ParamVozidlovaPodskupinaPopisPOV, false);
            _params.Remove(Constants.ParamVozidlovaPodskupinaKodPOV, false);

            if (cmbOstatniAutomobilyPOV.Visible)
            {
                cmbOstatniAutomobilyPOV.Location = GlobalSettings.PointComboPOV;
                cmbOstatniAutomobily_SelectionChangeCommitted(sender, e);
            }
            if (cmbTraktoryPOV.Visible)
            {
                cmbTraktoryPOV.Location = GlobalSettings.PointComboPOV;
                cmbTraktory_SelectionChangeCommitted(sender, e);
            }
            if (cmbObytnePOV.Visible)
            {
                cmbObytnePOV.Location = GlobalSettings.PointComboPOV;
                cmbObytne_SelectionChangeCommitted(sender, e);
            }
            if (cmbAutobusy.Visible)
            {
                cmbAutobusy.Location = GlobalSettings.PointComboPOV;
                cmbAutobusy_SelectionChangeCommitted(sender, e);
            }
            if (cmbPracovniStrojePOV.Visible)
            {
                cmbPracovniStrojePOV.Location = GlobalSettings.PointComboPOV;
                cmbPracovniStroje_SelectionChangeCommitted(sender, e);
            }
            if (cmbPripojnaVozidlaPOV.Visible)
            {
                cmbPripojnaVozidlaPOV.Location = GlobalSettings.PointComboPOV;
                cmbPripojnaVozidla_SelectionChangeCommitted(sender, e);
            }
            if (cmbTrikolkyPOV.Visible)
            {
                // The trailer-trike combo is reset to its first item before its handler runs, so
                // the new subcategory is always the first entry.
                cmbTrikolkyPOV.SelectedIndex = 0;
                cmbTrikolkyPOV.Location = GlobalSettings.PointComboPOV;
                cmbTrikolkyPOV_SelectedIndexChanged(sender, e);
            }

            // Engine values and decisive periods are reset after the combos are switched, so
            // nothing from the previous group is kept.
            ResetVykonAndObjem();
            ResetRozhodneDoby();

            // These five groups use the origin combo on the HAV side. Traktory and Motocykly have
            // their own HAV combos instead.
            var originalsPuvodVozidla = new List<string> { JaldaLia.Common.Constants.VozidlovaSkupinaNakladni, 
               JaldaLia.Common.Constants.VozidlovaSkupinaAutobusy,
               JaldaLia.Common.Constants.VozidlovaSkupinaTahace,
               JaldaLia.Common.Constants.VozidlovaSkupinaPripojna,
               JaldaLia.Common.Constants.VozidlovaSkupinaTrikolky };

            cmbPuvodVozidlaHAV.Visible = originalsPuvodVozidla.Contains(druhVozidla);
            cmbTraktoryHAV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaTraktory);
            cmbMotocyklyHAV.Visible = druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaMotocykly);

            if (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaMotocykly))
            {
                cmbMotocyklyHAV_SelectionChangeCommitted(sender, e);
            }
            if (originalsPuvodVozidla.Contains(druhVozidla))
            {
                cmbPuvodVozidla_SelectionChangeCommitted(sender, e);
            }

            if (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaTraktory))
            {
                cmbTraktoryHAV_SelectionChangeCommitted(sender, e);
            }

            // For Osobni and Sanitni the manufacturer handler runs first. After that the HAV
            // manufacturer parameter is written, but with its first argument false while the form
            // is loading or closing.
            if (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaOsobni) ||
                druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaSanitni))
            {
                cmbVyrobceVozidlaHAV_SelectedIndexChanged(sender, e);
            }

            if (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaOsobni) ||
                druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaSanitni))
            {
                UpdateParamVyrobceVozidlaHAV(!FormIsLoadingOrClosing, false);
            }
            // The Obytne group clears the HAV rate group parameter.
            if (druhVozidla.Equals(JaldaLia.Common.Constants.VozidlovaSkupinaObytne))
            {
                _params.Remove(Constants.ParamVozidlovaSkupinaSazbyHAV);
            }

            // The group parameter itself is written near the end, after all dependent parameters,
            // and the weight check runs last.
            UpdateParamDruhVozidla(true);

            CheckVozidloHmotnostAfterKategorieUpdate();
        }

        #region Vypocet POV
       #endregion

        #region Vypocet HAV

        /// <summary>
        /// Updates the legal-person parameter and the name fields. Then the button for editing
        /// considered persons is shown for foreigners and birth-number holders. It is also shown
        /// for the IC type when the legal-person combo is not `true`.
        /// </summary>
        private void cmbPojistnikOpravnickaOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamPojistnikPravnickaOsoba(true);
            SetupPojistnikJmenoPrijmeni(GetTypPojistnika());

            EnumPojistnik typPojistnika = GetTypPojistnika();

            // `SelectedValue` is cast to `bool?`, so null counts like false. For example, IC with
            // null gives `enable` true, while IC with true gives false.
            bool enable = (typPojistnika == EnumPojistnik.Cizinec ||
                            typPojistnika == EnumPojistnik.RodneCislo ||
                            (typPojistnika == EnumPojistnik.IC &&
                            ((bool?) cmbPojistnikPravnickaOS.SelectedValue != true)));

            ChangeVisibilityBtnEditZohledneneOsoby(enable);
        }

        #endregion

        /// <summary>
        /// The combo handlers below each write their own parameter once the user commits a
        /// selection.
        /// </summary>
        private void cmbSplatnost_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamSplatnost(true);
        }

        private void cmbPojistnaCastkaPOV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The liability limit parameter is written first, because the Generali luggage binding
            // below reads `_params.ParamLimitKodPOV`. Without a Generali luggage panel the handler
            // stops after this step.
            UpdateParamPojistnyLimitPOV(true);

            var panel = FindPanelZavazadla(EnumPojistovna.GENERALI);
            if (panel == null)
            {
                return;
            }

            // With the maximal liability limit, the Generali luggage amounts are bound to the maximum
            // annual premium column. Any other limit uses the plain annual premium. Init reloads
            // the panel with that binding.
            panel.cmbPojistnaCastka.ValueMember = _params.ParamLimitKodPOV == EnumPojistnyLimitPOV.Maximalni
                ? Constants.PolickoRocniPojistneMax
                : Constants.PolickoRocniPojistne;
            panel.Init();
        }

        private void cmbPripojnaVozidla_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamPripojnaVozidla(true);
        }

        private void cmbAutobusy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamAutobusy(true);
        }

        private void cmbOstatniAutomobily_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamOstatniVozidla(true);
        }

        private void cmbPracovniStroje_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamPracovniStroje(true);
        }

        private void cmbTraktory_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamTraktoryPOV(true);
        }

        private void cmbZabezpeceniHAV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamZabezpeceniVozidlaHAV(true);
        }
        private void cmbObytne_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamObytnePOV(true);
        }

        private void cmbTypPojistnika_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
    }
}
