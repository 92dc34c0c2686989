/*
 * Event handlers for one part of the wizard form turn user edits into updates of the shared
 * `_params` store, the `_flags` store and per-insurer recalculation. A change of policyholder type
 * reconfigures the identity entry and the vehicle fields first. It then rebuilds the name layout,
 * stores the new type and clears the considered-persons list. The many per-insurer combo handlers
 * for additional covers mostly share one sequence: reset that insurer's results, redisplay the
 * cover with the control's annual premium, then reset the summary panels. The tab-change handler
 * applies restrictions and sets focus, and on the summary tab it recalculates every product.
 * Contract buttons open the contract-data form for one insurer, and the CPP button checks the
 * postcode first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using info.lundin.math;

namespace JaldaLia
{
	public partial class FormPruvodce : FormBase
	{
		#region Logika - Editace

        #region Events handlers - Klient

        /// <summary>
        /// Reacts to a change of policyholder type (RodneCislo, IC, Cizinec, CizinecIC). It reconfigures
        /// the identity entry, the visible vehicle fields and the stored parameters, and it drops
        /// the considered-persons list.
        /// </summary>
        private void cmbTypPojistnika_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnumPojistnik typPojistnika = GetTypPojistnika();

            // The flag is computed before anything is reconfigured. This handler never assigns
            // _lastSelectedTypPojistnika, so the comparison depends on whatever other code records
            // the previous choice.
            TypeOfPojistnikChanged = typPojistnika != _lastSelectedTypPojistnika;

            // There is no default branch. A value outside the four cases skips all type-specific
            // setup but still runs the common steps after the switch.
            switch (typPojistnika)
            {
                case EnumPojistnik.RodneCislo:

                    // The RodneCislo branch does not touch the test-version panel. That panel
                    // keeps whatever visibility an earlier branch gave it.
                    SetupEntryRodneCislo(true);

                    // Vyvozni RZ default false
                    this.chckVyvozniRz.Checked = false;

                    // For a natural person, the mileage field is hidden, the driving-licence year
                    // is shown and the considered-persons button is enabled for display.
                    ChangeVisibilityNajeto30TisKm(false);
                    ChangeVisibilityRokRidicskehoOpravneni(true);
                    ChangeVisibilityBtnEditZohledneneOsoby(true);
                    // Index 1 of the legal-person combo is forced for both natural-person types.
                    // Without this, a legal-person choice left over from a previous IC selection
                    // would still be in the parameters.
                    this.cmbPojistnikPravnickaOS.SelectedIndex = 1;
                    // This call follows the combo change, so the stored legal-person parameter
                    // matches the index just forced.
                    UpdateParamPojistnikPravnickaOsoba(false);
                    break;
                case EnumPojistnik.IC:
                    // The IČ entry gets the type passed in, and the IČ mask is set from the type
                    // afterwards, so IC and CizinecIC can differ in IČ format.
                    SetupEntryIC(true, EnumPojistnik.IC);
                    // The test-version panel is hidden in the IC, Cizinec and CizinecIC branches,
                    // but not in the RodneCislo branch.
                    SetPanelTestovaciVerzeVisible(false);
                    SetTxtICMaskaByTypPojistnika();
                    // Vyvozni RZ default false
                    this.chckVyvozniRz.Checked = false;

                    // Of the four types, only IC shows the mileage field.
                    ChangeVisibilityNajeto30TisKm(true);
                    // IC leaves the legal-person combo and its parameter unchanged.
                    // SetupPojistnikJmenoPrijmeni later reads that parameter to pick the name
                    // layout.
                    ChangeVisibilityRokRidicskehoOpravneni(false);
                    ChangeVisibilityBtnEditZohledneneOsoby(false);
                    break;
                // Unlike RodneCislo, this branch leaves the export plate checkbox and the
                // considered-persons button visibility as they were.
                case EnumPojistnik.Cizinec:
                    // A foreigner without IČ gets the birth-date entry instead of an ID-number or
                    // IČ entry.
                    this.SetupEntryDatumNarozeniCizince(true);
                    SetPanelTestovaciVerzeVisible(false);
                    this.ChangeVisibilityNajeto30TisKm(false);
                    this.ChangeVisibilityRokRidicskehoOpravneni(true);
                    // As in the RodneCislo branch, index 1 is forced, and the parameter is updated
                    // right after so both agree.
                    this.cmbPojistnikPravnickaOS.SelectedIndex = 1;
                    UpdateParamPojistnikPravnickaOsoba(false);
                    break;
                case EnumPojistnik.CizinecIC:
                    // This runs the same steps as IC, but with the CizinecIC type, so the IČ entry
                    // and mask follow the foreign variant.
                    SetupEntryIC(true, EnumPojistnik.CizinecIC);
                    SetPanelTestovaciVerzeVisible(false);
                    SetTxtICMaskaByTypPojistnika();
                    // Vyvozni RZ default true
                    this.chckVyvozniRz.Checked = true;
                    // CizinecIC hides both vehicle fields that the other types show in some
                    // combination.
                    ChangeVisibilityNajeto30TisKm(false);
                    ChangeVisibilityRokRidicskehoOpravneni(false);
                    ChangeVisibilityBtnEditZohledneneOsoby(false);
                    break;

            }

            // This runs after the switch, so for IC and CizinecIC it sees the legal-person
            // parameter as the branch left it. For natural types it sees the value just set to
            // false.
            SetupPojistnikJmenoPrijmeni(typPojistnika);

            // This runs for every type change, whichever branch was taken.
            ResetRozhodneDoby();

            // Ulozit zvoleny Typ pojistnika FO/PO/...
            _params.Update(Constants.ParamTypPojistnika, typPojistnika);

            // The new type is stored on the line above first, so anything this reads from _params
            // already holds the new type.
            SetUzitiVozidlaByTypPojistnika();

            // Setting the list to null discards persons entered for the previous type. The button
            // state is refreshed next so it reflects the empty list.
            _zohledneneOsoby = null;

            UpdateBtnZohledneneOsobyState();
        }

        /// <summary>
        /// Sets the name group-box caption and widths for the given type, scaled to the form's DPI.
        /// It then empties both name fields and their parameters. Example at 144 DPI: scale 1.5,
        /// company layout widths 239×1.5=358.5→358 and 223×1.5=334.5→334, person layout widths
        /// 122×1.5=183 and 106×1.5=159.
        /// </summary>
        private void SetupPojistnikJmenoPrijmeni(EnumPojistnik id)
        {
            int currDpi = DPIHelper.GetCurrentDpi(this);

            // 96 DPI is the Windows baseline for 100 % scaling, so the literal widths below are
            // design sizes at that baseline.
            double currScale = currDpi / 96d;

            // Values outside the listed types leave the layout unchanged, but the fields are still
            // cleared below.
            switch (id)
            {
                case EnumPojistnik.IC:
                case EnumPojistnik.CizinecIC:

                    // For IC and CizinecIC, the layout follows the legal-person parameter, not the
                    // type alone. A legal-type policyholder marked as not a legal person still
                    // gets first name and surname.
                    if (_params.AsBoolean(Constants.ParamPojistnikPravnickaOsoba))
                    {
                        this.gbPojistnikJmeno.Text = @"Název firmy:";
                        // The int cast truncates the scaled width, and the existing height is kept
                        // unchanged.
                        this.gbPojistnikJmeno.Size = new Size((int)(239 * currScale), gbPojistnikJmeno.Size.Height);
                        this.txtPojistnikJmeno.Size = new Size((int)(223 * currScale), txtPojistnikJmeno.Size.Height);

                        // The company layout uses one wide field, so the surname box is hidden
                        // rather than cleared.
                        this.gbPojistnikPrijmeni.Visible = false;
                    }
                    else
                    {
                        this.gbPojistnikJmeno.Text = @"Jméno pojistníka:";
                        this.gbPojistnikJmeno.Size = new Size((int)(122 * currScale), gbPojistnikJmeno.Size.Height);
                        this.txtPojistnikJmeno.Size = new Size((int)(106 * currScale), txtPojistnikJmeno.Size.Height);

                        this.gbPojistnikPrijmeni.Visible = true;
                    }

                    break;

                case EnumPojistnik.RodneCislo:
                case EnumPojistnik.Cizinec:

                    this.gbPojistnikJmeno.Text = @"Jméno pojistníka:";
                    this.gbPojistnikJmeno.Size = new Size((int)(122 * currScale), gbPojistnikJmeno.Size.Height);
                    this.txtPojistnikJmeno.Size = new Size((int)(106 * currScale), txtPojistnikJmeno.Size.Height);

                    this.gbPojistnikPrijmeni.Visible = true;

                    break;

            }

            // Names are cleared on every call, so text typed before a type change is lost even
            // when the layout stays the same.
            this.txtPojistnikJmeno.Text = string.Empty;
            this.txtPojistnikPrijmeni.Text = string.Empty;

            // The parameters are updated after clearing so the stored names match the now-empty
            // boxes.
            UpdateParamPojistnikJmeno(false);
            UpdateParamPojistnikPrijmeni(false);
        }

        #endregion

		#region Tab HAV - Editace
        #region Events handlers

        /// <summary>
        /// SelectionChangeCommitted is raised by user selection and not by setting SelectedIndex in
        /// code, so programmatic changes do not reach this update.
        /// </summary>
        private void cmbDPH_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamDphHAV(true);
        }

        private void cmbSpoluucastHAV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamSpoluucastHAV(true);
        }

        /// <summary>
        /// Changing the maker rebinds the model list from the reference database. During form
        /// loading only the maker parameter is updated, and the model list is left as bound.
        /// </summary>
        private void cmbVyrobceVozidlaHAV_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormIsLoading == false)
            {
                // The cast requires the combo's value member to yield strings.
                string selected = (string)cmbVyrobceVozidlaHAV.SelectedValue;
                // ToList materialises the query before binding, so the binding source holds a
                // fixed list rather than a deferred query.
                mENU_VOZIDLA_MODELBindingSource.DataSource = HelperZnackaModel.GetModely(GetReferenceDbConnection(), selected).ToList();

                // After the list is rebound, the last item is selected and the model parameter is
                // updated as if the user had picked it.
                SelectLastItem(cmbModelVozidla);

                // These are the same arguments the model combo's own handler uses.
                UpdateParamModelVozidla(true, false);
            }

            // This runs whether or not the form is loading, after the model update when both
            // happen.
            UpdateParamVyrobceVozidlaHAV(true, false);
        }

        private void cmbModelVozidla_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamModelVozidla(true, false);
        }

        private void txtVozidloZnacka_Leave(object sender, EventArgs e)
        {
            // The text-box path passes (false, true), the reverse of the combo path, so the update
            // can tell typed input from a combo selection.
            UpdateParamVyrobceVozidlaHAV(false, true);
        }

        private void txtVozidloModel_Leave(object sender, EventArgs e)
        {
            // The flag is true only when both checks return true; any other combination passes
            // false.
            var suppressEventHandler = ShouldZnackaAndModelDropdownBeVisible() == true && ShouldModelTextBoxOnlyBeVisible() == true;
            UpdateParamModelVozidla(suppressEventHandler, true);
        }

        private void cmbNajeto30TisKm_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamNajeto30TisKm(true);
        }

        private void cmbProvedeniKaroserie_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamProvedeniKaroserie(true);
        }

        private void cmbPuvodVozidla_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler updates the general origin parameter. The SelectionChangeCommitted
            // handler for the same combo updates the HAV variant.
            UpdateParamPuvodVozidla(true);
        }

        private void cmbTraktoryHAV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamTraktoryHAV(true);
        }

        private void cmbPuvodVozidla_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateParamPuvodVozidlaHAV(true);
        }

        #endregion
		#endregion

        #region Tab Vozidlo - Editace

        #region Events handlers
        private void cmbUzitiVozidla_SelectionChangeCommitted(object sender, EventArgs e)
        {
			// As with the other SelectionChangeCommitted handlers, only user selections reach this
			// update.
			UpdateParamUzitiVozidla(true);
        }
        #endregion

        #endregion

		#region Tab Ceská pojišťovna - Editace
        #region Events handlers

        private void btnSmlouvaCP_Click(object sender, EventArgs e)
        {
            // This opens the contract-data form with no preconditions, unlike the CPP button,
            // which checks the postcode first.
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.CP);
        }
        #endregion
		#endregion

		#region Tab Allianz - Editace
        #region Events handlers

        private void cpAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Each windshield-limit handler passes its own insurer. The flag is false while the
            // form is loading or closing, so those changes are stored without the follow-up the
            // flag controls.
            UpdateParamLimitCelniSklo(EnumPojistovna.ALLIANZ, !FormIsLoadingOrClosing);
        }
        
        /// <summary>
        /// Ceska pojistovna
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpCP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.CP, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// CPP
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.CPP, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// CSOB
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpCSOB_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.CSOB, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// Generali
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpGenerali_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.GENERALI, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// Slavia
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpSlavia_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // The Slavia-named handler passes EnumPojistovna.UNIQA.
            UpdateParamLimitCelniSklo(EnumPojistovna.UNIQA, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// Kooperativa
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.KOOPERATIVA, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// DIRECT
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpDIRECT_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.DIRECT, !FormIsLoadingOrClosing);
        }

        /// <summary>
        /// AXA
        /// Kliknuti na ComboBox Limit Celni sklo
        /// </summary>
        private void cpAxa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateParamLimitCelniSklo(EnumPojistovna.AXA, !FormIsLoadingOrClosing);
        }

        private void btnSmlouvaAllianz_Click(object sender, EventArgs e)
        {
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.ALLIANZ);
        }
        #endregion
		#endregion

		#region Tab Seznam pojistoven a ceska sklo - Editace
		#region Events handlers
		/// <summary>
		/// The contract buttons of every insurer in _pojistovny are re-evaluated, then the
		/// windshield selection is recorded in _flags under EnumPojisteni.CelniSklo.
		/// </summary>
		private void cbVybranoCelniSklo_CheckedChanged(object sender, EventArgs e)
        {
            _pojistovny.Iterate(OnSetContractButtonsEnabled);
            _flags.Update(EnumPojisteni.CelniSklo, this.cbVybranoCelniSklo.Checked);
        }
		#endregion
        #region Asistencni sluzba
        /// <summary>
        /// CP
        /// </summary>
        private void apCP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Assistance-service pattern: that insurer's results are reset first, then the cover
            // is redisplayed with the control's current annual premium, then the local summary
            // panels are reset.
            ApiReset(EnumPojistovna.CP, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.CP, this.apCP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Allianz
        /// </summary>
        private void apAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.ALLIANZ, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.ALLIANZ, this.apAllianz.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CPP
        /// </summary>
        private void apCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CPP, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.CPP, this.apCPP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CSOB
        /// </summary>
        private void apCSOB_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CSOB, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.CSOB, this.apCSOB.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Generali
        /// </summary>
        private void apGenerali_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.GENERALI, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.GENERALI, this.apGenerali.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Slavia
        /// </summary>
        private void apSlavia_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.UNIQA, false);
            // The Slavia-named handler reads apUniqa and passes UNIQA.
            DisplayResultsAsistencniSluzba(EnumPojistovna.UNIQA, this.apUniqa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Kooperativa
        /// </summary>
        private void apKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.KOOPERATIVA, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.KOOPERATIVA, this.apKooperativa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// DIRECT
        /// </summary>
        private void apDIRECT_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.DIRECT, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.DIRECT, this.apDIRECT.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// AXA
        /// </summary>
        private void apAXA_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.AXA, false);
            DisplayResultsAsistencniSluzba(EnumPojistovna.AXA, this.apAXA.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        #endregion

        #region Uraz a nemoc cestujiciho
        /// <summary>
        /// Allianz
        /// </summary>
        private void puAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Accident-cover handlers only redisplay the premium. Unlike the other additional
            // covers, they call neither ApiReset nor ResetSummaryPanelsLocal.
            DisplayResultsUrazovePojisteni(EnumPojistovna.ALLIANZ, this.puAllianz.RocniPojistne);
        }

        /// <summary>
        /// CP
        /// </summary>
        private void puCP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayResultsUrazovePojisteni(EnumPojistovna.CP, this.puCP.RocniPojistne);
        }

        /// <summary>
        /// CPP
        /// </summary>
        private void puCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayResultsUrazovePojisteni(EnumPojistovna.CPP, this.puCPP.RocniPojistne);
        }

        /// <summary>
        /// CSOB
        /// </summary>
        private void puCSOB_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayResultsUrazovePojisteni(EnumPojistovna.CSOB, this.puCSOB.RocniPojistne);
        }

        private void puKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // This follows the same display-only pattern as the other accident-cover handlers.
            DisplayResultsUrazovePojisteni(EnumPojistovna.KOOPERATIVA, this.puKooperativa.RocniPojistne);
        }

        /// <summary>
        /// DIRECT
        /// </summary>
        private void puDIRECT_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayResultsUrazovePojisteni(EnumPojistovna.DIRECT, this.puDIRECT.RocniPojistne);
        }

        /// <summary>
        /// AXA
        /// </summary>
        private void puAXA_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayResultsUrazovePojisteni(EnumPojistovna.AXA, this.puAXA.RocniPojistne);
        }

        #endregion

        #region Pojisteni zavazadel
        /// <summary>
        /// Allianz
        /// </summary>
        private void zpAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Luggage-cover handlers follow the reset, display, summary-reset sequence with that
            // insurer's control premium.
            ApiReset(EnumPojistovna.ALLIANZ, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.ALLIANZ, this.zpAllianz.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CP
        /// </summary>
        private void zpCP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CP, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.CP, this.zpCP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CPP
        /// </summary>
        private void zpCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CPP, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.CPP, this.zpCPP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CSOB
        /// </summary>
        private void zpCSOB_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CSOB, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.CSOB, this.zpCSOB.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Generali
        /// </summary>
        private void zpGenerali_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.GENERALI, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.GENERALI, this.zpGenerali.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Slavia
        /// </summary>
        private void zpSlavia_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.UNIQA, false);
            // The Slavia-named handler reads zpUniqa and passes UNIQA.
            DisplayResultsPojisteniZavazadel(EnumPojistovna.UNIQA, this.zpUniqa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Kooperativa
        /// </summary>
        private void zpKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.KOOPERATIVA, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.KOOPERATIVA, this.zpKooperativa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }
        /// <summary>
        /// DIRECT
        /// </summary>
        private void zpDIRECT_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.DIRECT, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.DIRECT, this.zpDIRECT.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// AXA
        /// </summary>
        private void zpAXA_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.AXA, false);
            DisplayResultsPojisteniZavazadel(EnumPojistovna.AXA, this.zpAXA.RocniPojistne);
            ResetSummaryPanelsLocal();
        }
        #endregion

        #region Nahradni vozidlo pri oprave
        /// <summary>
        /// CP
        /// </summary>
        private void nvCP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Replacement-vehicle handlers use the same three-step sequence for their insurer.
            ApiReset(EnumPojistovna.CP, false);
            DisplayResultsNahradniVozidlo(EnumPojistovna.CP, this.nvCP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CPP
        /// </summary>
        private void nvCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CPP, false);
            DisplayResultsNahradniVozidlo(EnumPojistovna.CPP, this.nvCPP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Generali
        /// </summary>
        private void nvGenerali_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.GENERALI, false);
            DisplayResultsNahradniVozidlo(EnumPojistovna.GENERALI, this.nvGenerali.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Slavia
        /// </summary>
        private void nvSlavia_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.UNIQA, false);
            // The Slavia-named handler reads nvUniqa and passes UNIQA.
            DisplayResultsNahradniVozidlo(EnumPojistovna.UNIQA, this.nvUniqa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Kooperativa
        /// </summary>
        private void nvKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.KOOPERATIVA, false);
            DisplayResultsNahradniVozidlo(EnumPojistovna.KOOPERATIVA, this.nvKooperativa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }
        /// <summary>
        /// DIRECT
        /// </summary>
        private void nvDIRECT_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.DIRECT, false);
            DisplayResultsNahradniVozidlo(EnumPojistovna.DIRECT, this.nvDIRECT.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// AXA
        /// </summary>
        private void nvAXA_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.AXA, false);
            DisplayResultsNahradniVozidlo(EnumPojistovna.AXA, this.nvAXA.RocniPojistne);
            ResetSummaryPanelsLocal();
        }
        #endregion

        #region Pojisteni zivelnich udalosti
        /// <summary>
        /// CSOB
        /// </summary>
        private void zuCSOB_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Natural-event cover handlers use the same three-step sequence.
            ApiReset(EnumPojistovna.CSOB, false);
            DisplayResultsPojisteniZivelniUdalost(EnumPojistovna.CSOB, this.zuCSOB.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Generali
        /// </summary>
        private void zuGenerali_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.GENERALI, false);
            DisplayResultsPojisteniZivelniUdalost(EnumPojistovna.GENERALI, this.zuGenerali.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        private void zuKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.KOOPERATIVA, false);
            DisplayResultsPojisteniZivelniUdalost(EnumPojistovna.KOOPERATIVA, this.zuKooperativa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CPP
        /// </summary>
        private void zuCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CPP, false);
            DisplayResultsPojisteniZivelniUdalost(EnumPojistovna.CPP, this.zuCPP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// AXA
        /// </summary>
        private void zuAXA_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.AXA, false);
            DisplayResultsPojisteniZivelniUdalost(EnumPojistovna.AXA, this.zuAXA.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Allianz
        /// </summary>
        private void zuAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // The Allianz handlers in this and the following cover groups first pass their amount
            // combo's selected index to ApiAllianz_DOPZajistitShodneLimity, before resetting and
            // redisplaying.
            ApiAllianz_DOPZajistitShodneLimity(zuAllianz.cmbPojistnaCastka.SelectedIndex);
            ApiReset(EnumPojistovna.ALLIANZ, false);
            DisplayResultsPojisteniZivelniUdalost(EnumPojistovna.ALLIANZ, this.zuAllianz.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        #endregion

        #region Pojisteni skla ze zver
        /// <summary>
        /// AXA
        /// </summary>
        private void zvAXA_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Animal-collision cover handlers use the same reset, display, summary-reset sequence.
            ApiReset(EnumPojistovna.AXA, false);
            DisplayResultsPojisteniStretSeZveri(EnumPojistovna.AXA, this.zvAXA.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Allianz
        /// </summary>
        private void zvAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // As in the natural-event group, the Allianz index goes through
            // ApiAllianz_DOPZajistitShodneLimity before the reset.
            ApiAllianz_DOPZajistitShodneLimity(this.zvAllianz.cmbPojistnaCastka.SelectedIndex);
            ApiReset(EnumPojistovna.ALLIANZ, false);
            DisplayResultsPojisteniStretSeZveri(EnumPojistovna.ALLIANZ, this.zvAllianz.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CPP
        /// </summary>
        private void zvCPP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CPP, false);
            DisplayResultsPojisteniStretSeZveri(EnumPojistovna.CPP, this.zvCpp.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// CSOB
        /// </summary>
        private void zvCSOB_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.CSOB, false);
            DisplayResultsPojisteniStretSeZveri(EnumPojistovna.CSOB, this.zvCsob.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Kooperativa
        /// </summary>
        private void zvKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.KOOPERATIVA, false);
            DisplayResultsPojisteniStretSeZveri(EnumPojistovna.KOOPERATIVA, this.zvKooperativa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        #endregion

        #region Pojisteni pro pripad odcizeni vozidla
        /// <summary>
        /// CP
        /// </summary>
        private void odcizCP_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Theft cover has handlers only for CP and Allianz, and both use the common sequence.
            ApiReset(EnumPojistovna.CP, false);
            DisplayResultsPojisteniOdcizeniVozidla(EnumPojistovna.CP, this.odcizCP.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Allianz
        /// </summary>
        private void odcizAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // The Allianz theft handler applies the same index step before resetting.
            ApiAllianz_DOPZajistitShodneLimity(this.odcizAllianz.cmbPojistnaCastka.SelectedIndex);
            ApiReset(EnumPojistovna.ALLIANZ, false);
            DisplayResultsPojisteniOdcizeniVozidla(EnumPojistovna.ALLIANZ, this.odcizAllianz.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        #endregion

        #region Pojisteni pouze zavazne poskozeni v dusledku pusobeni hlodavcu
        /// <summary>
        /// Generali
        /// </summary>
        private void hloavecGenerali_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Rodent-damage handlers read the hlodavci controls and use the common sequence.
            ApiReset(EnumPojistovna.GENERALI, false);
            DisplayResultsPojisteniHlodavci(EnumPojistovna.GENERALI, this.hlodavciGenerali.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Kooperativa
        /// </summary>
        private void hloavecKooperativa_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            ApiReset(EnumPojistovna.KOOPERATIVA, false);
            DisplayResultsPojisteniHlodavci(EnumPojistovna.KOOPERATIVA, this.hlodavciKooperativa.RocniPojistne);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Allianz
        /// </summary>
        private void hloavecAllianz_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // The Allianz rodent handler also passes its selected index through
            // ApiAllianz_DOPZajistitShodneLimity first.
            ApiAllianz_DOPZajistitShodneLimity(this.hlodavciAllianz.cmbPojistnaCastka.SelectedIndex);
            ApiReset(EnumPojistovna.ALLIANZ, false);
            DisplayResultsPojisteniHlodavci(EnumPojistovna.ALLIANZ, this.hlodavciAllianz.RocniPojistne);
            ResetSummaryPanelsLocal();
        }


        #endregion

        #endregion

		#region Tab Sumar - Editace

        private void txtPojistnaCastkaHAV_Leave(object sender, EventArgs e)
        {
            // The HAV insured amount is stored when focus leaves the box, not on each keystroke.
            UpdateParamPojistnaCastkaHAV(true);
        }

        #endregion

        #endregion

		#region Gui

		#region Tab Uraz - Editace
        #region Events handlers

        private void cmbPocetSedadelUraz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The seat count is parsed from the combo text with 0 as the fallback value, so "5"
            // stores 5 and text that will not convert stores 0.
            _params.Update(Constants.ParamVozidloPocetMist, SafeConverter.ToInt32(GetComboText(cmbPocetSedadelUraz), 0));

            // The parameter is stored before the reset and the per-insurer iteration, so the
            // callbacks see the new count in _params.
            ApiReset(false, false);

            // For each insurer in _pojistovny, OnPocetSedadelChangedUraz is run together with
            // OnBeforeProcessUraz.
            _pojistovny.Iterate(OnPocetSedadelChangedUraz, OnBeforeProcessUraz);
        }
        #endregion

		#endregion

		#region SelectedIndexChanged events handlers
        /// <summary>
        /// Runs on each tab switch. It applies restrictions, sends the user back to the first main
        /// tab while the VIN is blank, focuses a suitable control on the chosen tab and
        /// recalculates everything for the summary tab.
        /// </summary>
        private void tcZalozky_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restrictions are applied first, before any focus or calculation on the new tab.
            EnsurePOVOnlyRestrictions();

            // Trim makes a whitespace-only VIN count as empty, so the main tab control is forced
            // back to index 0.
            if (txtVin.Text.Trim().Length == 0)
            {
                tcMain.SelectedIndex = 0;
            }

            // These checks read tcMain.SelectedTab after the possible reset, so when the VIN is
            // blank they test the first tab.
            if (tcMain.SelectedTab == tabHAV)
            {
                this.ActiveControl = txtPorizovaciCenaHAV;
                // BeginInvoke defers SelectAll until the current event and focus change have
                // finished, so the selection is not lost when focus settles.
                this.BeginInvoke(new MethodInvoker(txtPorizovaciCenaHAV.SelectAll)); 
            }

            if (tcMain.SelectedTab == tabCS)
            {
                this.ActiveControl = this.cpAllianz.cmbLimit;
            }

            // On the additional-covers tab, focus goes to one insurer's combo chosen by the active
            // subtab. A subtab not listed gets no focus change.
            if (tcMain.SelectedTab == tabDOP)
            {
                if (tcDOP.SelectedTab == tabPU) {this.ActiveControl = this.cmbPocetSedadelUraz;}
                if (tcDOP.SelectedTab == tabAS) {this.ActiveControl = this.apAllianz.cmbTypAsistencniSluzby;}
                if (tcDOP.SelectedTab == tabZP) {this.ActiveControl = this.zpAllianz.cmbPojistnaCastka;}
                if (tcDOP.SelectedTab == tabNV) {this.ActiveControl = this.nvAXA.cmbPojistnaCastka;}
                if (tcDOP.SelectedTab == tbZivelni) { this.ActiveControl = this.zuCPP.cmbPojistnaCastka; }
                if (tcDOP.SelectedTab == tbZver) { this.ActiveControl = this.zvCpp.cmbPojistnaCastka; }
                if (tcDOP.SelectedTab == tbOdcizeni) { this.ActiveControl = this.odcizCP.cmbPojistnaCastka; }
                if (tcDOP.SelectedTab == tabHlodavci) { this.ActiveControl = this.hlodavciGenerali.cmbPojistnaCastka; }
            }
            

            if (tcMain.SelectedTab == tabSUMAR)
            {
                // The error-provider message is attached to the Allianz summary HAV label each
                // time the summary tab is shown.
                errorProvider1.SetError(spAllianz.lblRocniHAV, "Nutná prohlídka vozidla u Cebia");

                // All three products are recalculated before the contract buttons are
                // re-evaluated, so button state reflects fresh results.
                CalculatePojisteniPovinne(false, true);
                CalculatePojisteniHavarijni(false, true);
                CalculatePojisteniDoplnkovePojisteni(true);

                _pojistovny.Iterate(OnSetContractButtonsEnabled);
            }
        }
        #endregion

		#region Sablony
		#region Buttons click events 

        /// <summary>
        /// Postcode 99999 is accepted only when the export-plate box is checked and the type is
        /// Cizinec or CizinecIC. For example, a checked RodneCislo case fails, and an unchecked
        /// CizinecIC case fails.
        /// </summary>
        private void btnSmlouvaCPP_Click(object sender, EventArgs e)
        {
            if ((string)this.cmbPSC.SelectedValue == "99999")
            {
                EnumPojistnik pojistnik = GetTypPojistnika();

                if (this.chckVyvozniRz.Checked == false || (pojistnik != EnumPojistnik.Cizinec && pojistnik != EnumPojistnik.CizinecIC))
                {
                    ShowErrorMessage("PSČ 999 99 může být zvoleno pouze pro vývozní RZ u cizinců");
                    // Returning here skips opening the contract form, and nothing else is changed.
                    return;
                }
            }

            // Any other postcode, or an accepted 99999 case, continues straight to the contract
            // form.
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.CPP);
        }

        private void btnSmlouvaCSOB_Click(object sender, EventArgs e)
        {
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.CSOB);
        }

        private void btnSmlouvaKooperativa_Click(object sender, EventArgs e)
        {
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.KOOPERATIVA);
        }

        private void btnSmlouvaDIRECT_Click(object sender, EventArgs e)
        {
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.DIRECT);
        }

        private void btnSmlouvaAxa_Click(object sender, EventArgs e)
        {
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.AXA); 
        }

        private void btnSmlouvaGenerali_Click(object sender, EventArgs e)
        {
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.GENERALI);
        }

        private void btnSmlouvaSlavia_Click(object sender, EventArgs e)
        {
            // The Slavia-named button passes EnumPojistovna.UNIQA.
            PrepareDataAndShowFormSmluvniData(EnumPojistovna.UNIQA);
        }

        #endregion
        #endregion

        #endregion
	}
}
