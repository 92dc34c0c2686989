/*
 * Handles the guide form's field events. When the user leaves or commits an input, the handler
 * checks it where needed and writes the value into the shared parameter store _params through the
 * UpdateParam helpers; several of them pass the negation of FormIsLoadingOrClosing. A company ID,
 * birth number, vehicle weight or licence year that fails its check is reported through
 * ShowErrorMessage, and the field is then cleared or reset. The export-plate and trade-plate check
 * boxes each store their flag in _params, then reconfigure the dependent controls, zero every
 * insurer's summary panel and recalculate the compulsory insurance, in that order. The file also
 * opens the additional-persons dialog and disposes the form's components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Controls;
using JaldaLia.Entities;
using JaldaLia.Forms;
using BitFactory.Logging;
using Telerik.OpenAccess;
using JaldaLia.Common;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;

namespace JaldaLia {
    public partial class FormPruvodce : FormBase {

        /// <summary>
        /// The insurer type is read from the form controls through GetTypPojistnika. Any type other
        /// than CizinecIC and IC leaves the ID box and _params untouched.
        /// </summary>
        private void txtIC_Leave(object sender, EventArgs e) {
            var typ = GetTypPojistnika();
            if (typ == EnumPojistnik.CizinecIC) {
                UpdateParamIC(true, false);
            }
            else if (typ.Equals(EnumPojistnik.IC)) {
                // A company ID is only checked for IC. For CizinecIC it is stored without a check.
                if (StringValidator.IsValidIC(txtIC.Text)) {
                    UpdateParamIC(true, true);
                }
                else {
                    // The box is cleared and ParamIC is removed together, so neither the box nor
                    // _params keeps the rejected ID.
                    ShowErrorMessage(Constants.MessageICInvalid);
                    txtIC.Clear();
                    _params.Remove(Constants.ParamIC, true);
                }
            }
        }

        private void txtPojistnikJmeno_Leave(object sender, EventArgs e) {
            // These Leave handlers only forward to their UpdateParam helper. The flag they pass is
            // false whenever the form is loading or closing.
            UpdateParamPojistnikJmeno(!FormIsLoadingOrClosing);
        }

        private void txtPojistnikPrijmeni_Leave(object sender, EventArgs e) {
            UpdateParamPojistnikPrijmeni(!FormIsLoadingOrClosing);
        }

        private void txtVykonVozidla_Leave(object sender, EventArgs e) {
            UpdateParamVykonMotoru(!FormIsLoadingOrClosing);
        }

        private void txtObjemCCM_Leave(object sender, EventArgs e) {
            UpdateParamObjemMotoru(!FormIsLoadingOrClosing);
        }

        private void dtpDatumNarozeniCizinec_Leave(object sender, EventArgs e) {
            // The second argument is true here, while the export-plate and trade-plate handlers
            // call this helper with false, false.
            UpdateParamCizinecDatumNarozeni(!FormIsLoadingOrClosing, true);
        }

        private void cmbPalivo_SelectionChangeCommitted(object sender, EventArgs e) {
            UpdateParamPalivo(!FormIsLoadingOrClosing);
        }

        private void dtpDatumDoProvozu_Leave(object sender, EventArgs e) {
            // The date pickers go through Verify methods rather than calling an UpdateParam helper
            // directly.
            VerifyDatumDoProvozu(true);
        }

        private void dtpDatumPocatekPojisteni_Leave(object sender, EventArgs e) {
            VerifyDatumPocatekPojisteni(true);
        }

        private void cmbMotocyklyHAV_SelectionChangeCommitted(object sender, EventArgs e) {
            UpdateParamMotocyklPopisHAV(true);
        }

        private void cmbTrikolkyPOV_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndexChanged also fires when code changes the index, so this guard skips the
            // update while the form loads or closes. The SelectionChangeCommitted handlers fire
            // only on a user choice and need no guard.
            if (FormIsLoadingOrClosing) {
                return;
            }
            UpdateParamTrikolkyPopisPOV(true);
        }

        /// <summary>
        /// e.Cancel is never set, so an invalid birth number does not hold focus in the box; it is
        /// cleared instead. A valid number refreshes the age label and the test-version panel
        /// before the value is stored.
        /// </summary>
        private void txtRodneCislo_Validating(object sender, CancelEventArgs e) {
            var rc = txtRodneCislo.Text;
            if (RodneCisloValidator.Validace(rc)) {
                lblVekPojistnikaCeskyObcan.Text = RodneCisloValidator.Vek(rc).ToString(CultureInfo.InvariantCulture);
                SetPanelTestovaciVerzeVisible(RodneCisloValidator.IsTestRodneCislo(rc));
                UpdateParamRodneCislo(true);
            }
            else { // Invalid RC
                ShowErrorMessage(Constants.ErrorMessageRodneCisloInvalid);
                txtRodneCislo.Clear();
                _params.Remove(Constants.ParamRodneCislo, true);
            }
        }

        /// <summary>
        /// The weight bounds are refreshed first, so the comparison uses the current limits. Text
        /// that is not a number converts to 0. With a minimum of 500 and a maximum of 3500,
        /// entering 4000 logs the values, shows the error and stores 500. Entering abc becomes 0
        /// and is also reset to 500.
        /// </summary>
        private void txtVozidloHmotnost_Leave(object sender, EventArgs e) {
            UpdateParamVozidloHmotnostMinMax(_params, false);
            int paramValue = SafeConverter.ToInt32(txtVozidloHmotnost.Text, 0);
            int minValue = _params.ParamVahaVozidlaMin;
            int maxValue = _params.ParamVahaVozidlaMax;
            if (paramValue >= minValue && paramValue <= maxValue) {
                UpdateParamVozidloHmotnost(txtVozidloHmotnost, true);
            }
            else {
                ConfigLogger.Instance.LogInfo(string.Format("Invalid vehicle weight. ParamVahaVozidlaMin={0}, ParamVahaVozidlaMax={1}, txtVozidloHmotnost.Text={2}", _params.ParamVahaVozidlaMin, _params.ParamVahaVozidlaMax, txtVozidloHmotnost.Text));
                ShowErrorMessage(string.Format(Constants.ErrorMessageInvalidWeightRange, minValue, maxValue));
                // An out-of-range weight is replaced by the minimum, not by the maximum or the
                // previous value. Both branches then store whatever the box holds.
                txtVozidloHmotnost.Text = minValue.ToString(CultureInfo.InvariantCulture);
                UpdateParamVozidloHmotnost(txtVozidloHmotnost, true);
            }
        }

        private void txtVozidloSPZ_Leave(object sender, EventArgs e) {
            UpdateParamVozidloSPZ(false);
        }

        private void txtVozidloTPSerie_Leave(object sender, EventArgs e) {
            UpdateParamVozidloTPSerie(false);
        }

        private void txtVozidloTPCislo_Leave(object sender, EventArgs e) {
            UpdateParamVozidloTPCislo(false);
        }

        private void txtVozidloNajetoKm_Leave(object sender, EventArgs e) {
            UpdateParamVozidlNajetoKm(true);
        }

        /// <summary>
        /// The year the licence was granted is only allowed for RodneCislo and Cizinec. The person has to be at
        /// least 18 in that year, judged by years only. For example, born in 1990, 2008 passes and
        /// 2007 is cleared.
        /// </summary>
        private void txtRokRidicskehoOpravneni_Validating(object sender, CancelEventArgs e) {
            // Unlike txtIC_Leave, this handler reads the insurer type from _params. The text in rc
            // is used only in the RodneCislo branch.
            var rc = txtRodneCislo.Text;
            if (_params.ParamTypPojistnika != EnumPojistnik.RodneCislo && _params.ParamTypPojistnika != EnumPojistnik.Cizinec) {
                txtRokRidicskehoOpravneni.Text = string.Empty;
                ShowErrorMessage("Rok udělení řidičského oprávnění může být zadán pouze pro fyzické osoby - RČ, Cizinec.");
            }
            else if (_params.ParamTypPojistnika == EnumPojistnik.RodneCislo) {
                if (!RodneCisloValidator.Validace(rc)) {
                    txtRokRidicskehoOpravneni.Text = string.Empty;
                    ShowErrorMessage("Rok udělení řidičského oprávnění není platný. Z rodného čísla pojistníka se nedá zjistit rok narození.");
                }
                else if (!string.IsNullOrEmpty(txtRokRidicskehoOpravneni.Text)) {
                    // Text that is not a number becomes 0, so it is rejected below.
                    var rokOdeNaVyplnename = SafeConverter.ToInt32(txtRokRidicskehoOpravneni.Text, 0);
                    var datumNarozeni = RodneCisloValidator.DatumNarozeni(rc);

                    var rokNarozeni = datumNarozeni.Year;

                    // A birth year of 1 is rejected as well, whatever year was entered.
                    if (rokOdeNaVyplnename < rokNarozeni || rokOdeNaVyplnename - rokNarozeni < 18 || rokNarozeni == 1) {
                        txtRokRidicskehoOpravneni.Text = string.Empty;
                        ShowErrorMessage("Rok udělení řidičského oprávnění není platný. Pojistníkovi musí být v roce udělení alespoň 18 let.");
                    }
                }
            }
            else if (!string.IsNullOrEmpty(txtRokRidicskehoOpravneni.Text)) {
                var rokOdeNaVyplnename = SafeConverter.ToInt32(txtRokRidicskehoOpravneni.Text, 0);
                // For Cizinec the birth year comes from the date picker, not from a birth number.
                int rokNarozeni = dtpDatumNarozeniCizinec.Value.Year;

                if (rokOdeNaVyplnename < rokNarozeni || rokOdeNaVyplnename - rokNarozeni < 18 || rokNarozeni == 1) {
                    txtRokRidicskehoOpravneni.Text = string.Empty;
                    ShowErrorMessage("Rok udělení řidičského oprávnění není platný. Pojistníkovi musí být v roce udělení alespoň 18 let.");
                }
            }
            // This runs after every branch, so a box cleared above is stored as empty.
            UpdateParamRokRidicskehoOpravneni(true);
        }

        private void OnChckZTP_CheckedChanged(object sender, EventArgs e) {
            UpdateParamPojistnikZTP(true);
        }

        private void cmbDPH_SelectedIndexChanged(object sender, EventArgs e) {
            if (FormIsLoadingOrClosing) {
                return;
            }
            UpdateParamDphHAV(false);
        }

        /// <summary>
        /// Repeats the valid branch of txtRodneCislo_Validating without storing the parameter. For
        /// an invalid number it changes nothing and shows no error, so the label keeps its old age.
        /// </summary>
        private void UpdateLabelVekPojistnika() {
            var rc = txtRodneCislo.Text;
            if (RodneCisloValidator.Validace(rc)) {
                lblVekPojistnikaCeskyObcan.Text = RodneCisloValidator.Vek(rc).ToString(CultureInfo.InvariantCulture);
                SetPanelTestovaciVerzeVisible(RodneCisloValidator.IsTestRodneCislo(rc));
            }
        }

        private void cmbVyrobceVozidlaHAV_Leave(object sender, EventArgs e) {
            UpdateParamVyrobceVozidlaHAV(true);
        }

        private void cmbPuvodVozidlaHAV_Leave(object sender, EventArgs e) {
            UpdateParamPuvodVozidlaHAV(true);
        }

        private void OnChckVyvozniRZ_CheckedChanged(object sender, EventArgs e) {
            // The flag goes into _params before the controls are changed, so the helpers called
            // afterwards see the new state.
            _params.Update(Constants.ParamVyvozniRZ, chckVyvozniRz.Checked, true);
            UpdateParamCizinecDatumNarozeni(false, false);
            SetVyvozniRZControls(chckVyvozniRz.Checked);
            ClearSumarVyvozniRZ();
            CalculatePojisteniPovinne(false, false);
        }

        /// <summary>
        /// Skipped while the form is closing. With updatePsc false, the PSC combo is left as it is,
        /// but UpdateParamPSC below still stores its current value.
        /// </summary>
        private void SetVyvozniRZControls(bool isVyvozniRZ, bool updatePsc = true) {
            if (FormIsClosing) {
                return;
            }
            if (isVyvozniRZ) {
                SetComboIndexFromText(cmbSplatnost, "ročně");
                txtRozhodnaDobaPOV.Text = "0";
                // Setting Text does not raise Leave, so the handler is called directly to push the
                // zero into _params as if the user had left the box.
                txtRozhodnaDobaPOV_Leave(txtRozhodnaDobaPOV, new EventArgs());
                txtRozhodnaDobaHAV.Text = "0";
                txtRozhodnaDobaHAV_Leave(txtRozhodnaDobaHAV, new EventArgs());

                cbVybranoPOV.Checked = true;
                var typPojistnika = GetTypPojistnika();
                // Citizens and legal entities become Cizinec. Cizinec and CizinecIC stay as they are.
                if (typPojistnika == EnumPojistnik.RodneCislo || typPojistnika == EnumPojistnik.IC) {
                    SetTypPojistnika(EnumPojistnik.Cizinec);
                }
                if (updatePsc) {
                    // Changing SelectedIndex raises OnCmbPSC_SelectedIndexChanged, which checks
                    // the export-plate box again when the selected value is 99999.
                    cmbPSC.SelectedIndex = cmbPSC.Items.Count - 1;
                    cmbPSC.Enabled = false;
                }
            }
            else {
                var typPojistnika = GetTypPojistnika();
                // CizinecIC is only kept while an export plate is on. It falls back to Cizinec
                // otherwise.
                if (typPojistnika == EnumPojistnik.CizinecIC) {
                    SetTypPojistnika(EnumPojistnik.Cizinec);
                }

                if (updatePsc) {
                    cmbPSC.SelectedIndex = 0;
                    cmbPSC.Enabled = true;
                }
            }

            // Export and trade plates exclude each other. Unchecking here raises
            // OnChckTrvaleManipulacni_CheckedChanged, which runs its own clearing and
            // recalculation, and SetTrvaleManipulacniZnackaControls clears the export box in the
            // same way.
            if (isVyvozniRZ && chckTrvaleManipulacni.Checked) {
                chckTrvaleManipulacni.Checked = false;
            }

            UpdateParamPSC(false);
            if (isVyvozniRZ) {
                cmbSplatnost.SelectedIndex = 0; // Rocne
                // The payment frequency is stored only when the export plate is on. When it is
                // off, the combo is unlocked but keeps the user's last choice.
                UpdateParamSplatnost(false);
            }

            cmbSplatnost.Enabled = !isVyvozniRZ;
            txtRozhodnaDobaPOV.Enabled = !isVyvozniRZ;
            txtRozhodnaDobaHAV.Enabled = !isVyvozniRZ;

            // With an export plate, only compulsory insurance stays selected. It was checked above
            // and, like the other three main covers, is locked here so it cannot be changed.
            cbVybranoHAV.Checked = !isVyvozniRZ;
            cbVybranoCelniSklo.Checked = !isVyvozniRZ;
            cbVybranoDOP.Checked = !isVyvozniRZ;

            cbVybranoPOV.Enabled = !isVyvozniRZ;
            cbVybranoHAV.Enabled = !isVyvozniRZ;
            cbVybranoCelniSklo.Enabled = !isVyvozniRZ;
            cbVybranoDOP.Enabled = !isVyvozniRZ;

            cbVybranUraz.Enabled = !isVyvozniRZ;
            cbVybranaAsistencniSluzba.Enabled = !isVyvozniRZ;
            cbVybranaZavazadla.Enabled = !isVyvozniRZ;
            cbVybranoNahradniVozidlo.Enabled = !isVyvozniRZ;
            cbVybranaZivelniUdalost.Enabled = !isVyvozniRZ;
            cbVybranStretSeZveri.Enabled = !isVyvozniRZ;
            cbVybranoOdcizeniVozidla.Enabled = !isVyvozniRZ;

            // Each insurer panel's decisive-period input follows the same enabled state as the
            // form's own decisive-period boxes.
            ppAllianz.SetRozhodnaDobaEnabled(!isVyvozniRZ);
            ppCP.SetRozhodnaDobaEnabled(!isVyvozniRZ);
            ppCPP.SetRozhodnaDobaEnabled(!isVyvozniRZ);
            ppCSOB.SetRozhodnaDobaEnabled(!isVyvozniRZ);
            ppKooperativa.SetRozhodnaDobaEnabled(!isVyvozniRZ);
            ppDIRECT.SetRozhodnaDobaEnabled(!isVyvozniRZ);
            ppAXA.SetRozhodnaDobaEnabled(!isVyvozniRZ);
        }

        /// <summary>
        /// Zeroes every premium total (annual amount and instalment) on each insurer's summary
        /// panel, so no figure from an earlier calculation stays visible after the export plate or
        /// trade plate state changes. Insurers with no panel are skipped.
        /// </summary>
        private void ClearSumarVyvozniRZ() {
            // Walks every value of EnumPojistovna. Those that FindPanelSumar cannot match to a
            // panel are skipped.
            foreach (EnumPojistovna pojistovna in Enum.GetValues(typeof(EnumPojistovna))) {
                PanelSumar panelSumar = FindPanelSumar(pojistovna);
                if (panelSumar == null) {
                    continue;
                }

                panelSumar.POV.RocniCastka = 0;
                panelSumar.POV.Splatka = 0;

                panelSumar.HAV.RocniCastka = 0;
                panelSumar.HAV.Splatka = 0;

                panelSumar.CS.RocniCastka = 0;
                panelSumar.CS.Splatka = 0;

                panelSumar.DOP.SumarAsistencniSluzba.RocniCastka = 0;
                panelSumar.DOP.SumarAsistencniSluzba.Splatka = 0;

                panelSumar.DOP.SumarNahradniVozidlo.RocniCastka = 0;
                panelSumar.DOP.SumarNahradniVozidlo.Splatka = 0;

                panelSumar.DOP.SumarStretSeZveri.RocniCastka = 0;
                panelSumar.DOP.SumarStretSeZveri.Splatka = 0;

                panelSumar.DOP.SumarOdcizeniVozidla.RocniCastka = 0;
                panelSumar.DOP.SumarOdcizeniVozidla.Splatka = 0;

                panelSumar.DOP.SumarUraz.RocniCastka = 0;
                panelSumar.DOP.SumarUraz.Splatka = 0;

                panelSumar.DOP.SumarZavazadla.RocniCastka = 0;
                panelSumar.DOP.SumarZavazadla.Splatka = 0;

                panelSumar.DOP.SumarZivelnaUdalost.RocniCastka = 0;
                panelSumar.DOP.SumarZivelnaUdalost.Splatka = 0;

                panelSumar.DOP.SumarOdcizeniVozidla.RocniCastka = 0;
                panelSumar.DOP.SumarOdcizeniVozidla.Splatka = 0;

                panelSumar.DOP.SumarHlodavci.RocniCastka = 0;
                panelSumar.DOP.SumarHlodavci.Splatka = 0;

                // Runs after the individual DOP totals have been zeroed.
                panelSumar.ClearSumDOP();

                // Only insurers calculated through the API get an API reset, which runs once per
                // such insurer.
                if (HelperApiCapabilities.IsCalculatedThroughApi(pojistovna)) {
                    ApiReset();
                }
            }
        }

        private void EnsurePOVOnlyRestrictions() {
            // While an export or trade plate is on, only tabs 0, 1 and 5 may stay selected; any
            // other tab switches to tab 1. For example, tab 3 with the export plate on becomes tab
            // 1.
            if (tcMain.SelectedIndex != 0 && tcMain.SelectedIndex != 1 && tcMain.SelectedIndex != 5) {
                if (chckVyvozniRz.Checked || chckTrvaleManipulacni.Checked) {
                    tcMain.SelectedIndex = 1;
                }
            }
        }

        #region Vyvozni RZ

        private void OnCmbPSC_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedValue is cast to string, so the combo's values must be strings. If the combo
            // has focus, focus first moves to the start-date picker.
            if ((string)cmbPSC.SelectedValue == "99999") {
                if (cmbPSC.Focused) {
                    dtpDatumPocatekPojisteni.Focus();
                }
                // Setting Checked raises OnChckVyvozniRZ_CheckedChanged at once when the value
                // changes, and that handler can change the insurer type before the type check on
                // the next line runs.
                chckVyvozniRz.Checked = true;
                if (GetTypPojistnika() != EnumPojistnik.Cizinec && GetTypPojistnika() != EnumPojistnik.CizinecIC) {
                    ShowErrorMessage("PSČ 999 99 může být zvoleno pouze pro vývozní RZ u cizinců");
                }
            }

        }

        /// <summary>
        /// Every key press closes the drop-down, so the arrow keys only step through the items
        /// while the list stays closed.
        /// </summary>
        private void OnCmbPSC_KeyDown(object sender, KeyEventArgs e) {
            // no drop-down on arrow keys
            // only scrolling while it is closed
            cmbPSC.DroppedDown = false;
        }

        #endregion

        /// <summary>
        /// Follows the same order as the export-plate handler: store the flag, refresh the
        /// birth-date parameter, set the controls, zero the summaries, then recalculate.
        /// </summary>
        private void OnChckTrvaleManipulacni_CheckedChanged(object sender, EventArgs e) {
            _params.Update(Constants.ParamTrvaleManipulacni, chckTrvaleManipulacni.Checked, true);
            UpdateParamCizinecDatumNarozeni(false, false);

            SetTrvaleManipulacniZnackaControls(chckTrvaleManipulacni.Checked);
            ClearSumarVyvozniRZ();
            CalculatePojisteniPovinne(false, false);
        }

        private void SetTrvaleManipulacniZnackaControls(bool isTrvaleManipulacni) {
            if (isTrvaleManipulacni) {
                // Clearing the export box raises its CheckedChanged handler if the box was
                // checked, and that handler runs its own recalculation first.
                chckVyvozniRz.Checked = false;

                txtObjemCCM.Text = Constants.TrvaleManipulacniZnackyMaxObjem;
                txtVykonVozidla.Text = Constants.TrvaleManipulacniZnackyMaxVykon;

                grpObjemCCM.Visible = grpVykonKW.Visible = false;
            }
            else {
                txtObjemCCM.Text = string.Empty;
                txtVykonVozidla.Text = string.Empty;

                grpVykonKW.Visible = true;

                // Requires cmbDruhVozidla to have a selected value. The engine-capacity group is
                // shown only for the listed vehicle codes, while the power group is always shown
                // again.
                var aktualniVozidlo = ((ComboBox)cmbDruhVozidla).SelectedValue.ToString();
                var isAutomotocyklOrMotocykl = aktualniVozidlo == "OSO" || aktualniVozidlo == "MOT";
                grpObjemCCM.Visible = isAutomotocyklOrMotocykl || aktualniVozidlo == "TRI"
                    || aktualniVozidlo.Equals("NAK")
                    || aktualniVozidlo == "SAN"
                    || aktualniVozidlo == "OBY"
                    || aktualniVozidlo == "TRA"
                    || aktualniVozidlo == "PRA";
            }

            // The capacity and power boxes are stored after they are filled or emptied, so _params
            // follows the trade-plate state.
            UpdateParamVykonMotoru(!FormIsLoadingOrClosing);
            UpdateParamObjemMotoru(!FormIsLoadingOrClosing);

            // Unlike the export plate, the trade plate locks only HAV, windscreen and additional
            // covers; compulsory insurance and the single additional covers stay editable.
            cbVybranoHAV.Checked = !isTrvaleManipulacni;
            cbVybranoCelniSklo.Checked = !isTrvaleManipulacni;
            cbVybranoDOP.Checked = !isTrvaleManipulacni;

            cbVybranoHAV.Enabled = !isTrvaleManipulacni;
            cbVybranoCelniSklo.Enabled = !isTrvaleManipulacni;
            cbVybranoDOP.Enabled = !isTrvaleManipulacni;
        }

        /// <summary>
        /// Changes are only taken on OK. The extra persons affect pricing, so the API results and
        /// decisive periods are reset.
        /// </summary>
        private void btnEditZohledneneOsoby_Click(object sender, EventArgs e) {
            // The dialog is modal and receives the current list, the insurer type and the
            // legal-entity flag. The flag is read by casting cmbPojistnikPravnickaOS.SelectedValue
            // to bool.
            var formEditTaker = new JaldaLia.Forms.FormZohledneneOsoby(_zohledneneOsoby, GetTypPojistnika(), (bool)cmbPojistnikPravnickaOS.SelectedValue) { MaximizeBox = false };
            formEditTaker.ShowDialog();

            if (formEditTaker.DialogResult == DialogResult.OK) {
                _zohledneneOsoby = formEditTaker.GetZohledneneOsoby();
                ApiReset();
                ApiResetRozhodneDoby();
                UpdateBtnZohledneneOsobyState();
            }
        }

        /// <summary>
        /// A null list and an empty list get the same Add label and transparent background. A list
        /// with any persons switches the button to the Edit label and a yellow background.
        /// </summary>
        private void UpdateBtnZohledneneOsobyState() {
            if (_zohledneneOsoby != null && _zohledneneOsoby.Any()) {
                btnEditZohledneneOsoby.Text = "    Uprav zohled. osoby";
                btnEditZohledneneOsoby.BackColor = Color.FromArgb(255, 249, 168);
            }
            else {
                btnEditZohledneneOsoby.Text = "    Přidat zohled. osoby";
                btnEditZohledneneOsoby.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, before the base class
        /// disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
