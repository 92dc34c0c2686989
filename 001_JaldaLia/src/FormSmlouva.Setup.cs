/*
 * Builds and drives the contract-data form that follows the calculation wizard. The constructor
 * shows a splash screen, creates the designer controls and calls SetupForm, which adds the toolbar
 * buttons, fills the combos and hooks a binding format handler. The navigation handlers set
 * FormAction, and sometimes flags on the wizard form, before handing over to the base class.
 * SetControlsByTypPojistnika first locks or opens the owner and holder radio buttons by insurer
 * and export plate, then sets them again by policyholder type and marks which party fields are
 * mandatory and enabled. The Vlastnik and Drzitel helpers turn those fields on or off as a group,
 * and SetReportParamsVinkulaceUniCredit fills a lien report's parameters from the wizard's insurer
 * data and the current contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using JaldaLia.Common;
using JaldaLia.CarInsuranceApi;
using Telerik.OpenAccess;
using JaldaLia.CarInsuranceApi.Infrastructure;
using FastReport;

using BitFactory.Logging;

using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;

using JaldaLia.Helpers;



namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        /// <summary>
        /// Reads the insurer's trade name, address and IC from the object the wizard form returns
        /// for _pojistovna, then writes 15 named report parameters taken from those values, the
        /// form's helper getters, the entity and _params. The wizard form must already exist,
        /// because its result is used here without a null check.
        /// </summary>
        private void SetReportParamsVinkulaceUniCredit(ref Report report)
        {
            FormPruvodce _fp = GetFormPruvodce(false);
            Pojistovna pojistovna = _fp.GetPojistovnaObject(_pojistovna);
            string nazev = pojistovna.Data.AsString(Constants.PolickoPojistovnaObchodniOznaceni);
            string sidlo = pojistovna.Data.AsString(Constants.PolickoPojistovnaAdresa);
            string ic = pojistovna.Data.AsString(Constants.PolickoPojistovnaIC);
            SetReportObjectParameterValue(ref report, "vinUniCredit_sml_cislo", GetCisloSmlouvy());
            SetReportObjectParameterValue(ref report, "vinUniCredit_pojistovna", nazev);
            SetReportObjectParameterValue(ref report, "vinUniCredit_pojistovna_adresa", sidlo);
            SetReportObjectParameterValue(ref report, "vinUniCredit_pojistovna_ic", ic);
            SetReportObjectParameterValue(ref report, "vinUniCredit_pojistnik", GetVinkulaceJmenoPrijmeniTitulNeboNazevFirmy());
            SetReportObjectParameterValue(ref report, "vinUniCredit_pojistnik_adresa", GetVinkulacePlnaAdresa());
            SetReportObjectParameterValue(ref report, "vinUniCredit_pojistnik_rcic", GetVinkulaceRodneCisloNeboDatumNarozeniNeboIc());
            SetReportObjectParameterValue(ref report, "vinUniCredit_sml_uver", txtCisloLeaseUverSmlouvy.Text);
            SetReportObjectParameterValue(ref report, "vinUniCredit_misto_datum", GetVinkulaceMistoDatum());
            SetReportObjectParameterValue(ref report, "vinUniCredit_predmet", GetVinkulaceVozidloPopis());
            SetReportObjectParameterValue(ref report, "vinUniCredit_vin", Entity.VOZIDLO_VIN);
            // The HAV purchase price goes through GetFormatNumberText, while the deductible
            // description on the next line is passed as it is stored.
            SetReportObjectParameterValue(ref report, "vinUniCredit_castka", GetFormatNumberText(_params.ParamPorizovaciCenaHAV));
            SetReportObjectParameterValue(ref report, "vinUniCredit_zacpoj", GetVinkulacePocatekPojisteni());
            SetReportObjectParameterValue(ref report, "vinUniCredit_spoluucast", _params.ParamSpoluucastPopisHAV);
            SetReportObjectParameterValue(ref report, "vinUniCredit_autovip_id", GlobalSettings.ApplicationId);
        }
        /// <summary>
        /// The reference is readonly, so the list can be filled or cleared but never replaced.
        /// </summary>
        private readonly List<string> _mergeFiles = new List<string>();

        /// <summary>
        /// The splash screen is shown before InitializeComponent so it stays up while the controls
        /// are built. SetupForm must run after InitializeComponent, because it uses controls such
        /// as tcSmluvniData and the combos.
        /// </summary>
        public FormSmlouva()
        {
            HelperImageSplashScreen.Show();
            InitializeComponent();

            SetupForm();


        }

        /// <summary>
        /// Closes the wizard form before the reports form is fetched and set up.
        /// </summary>
        private void NavigateToReports(object sender, EventArgs e)
        {
            CloseFormPruvodce();

            FormReports fr = GetFormReports(true);
            // When the insurer is calculated through the API, the reports form prints the stored
            // PDF files. Otherwise it prints from reports.
            EnumPrintSource printSource = HelperApiCapabilities.IsCalculatedThroughApi(_pojistovna) ? EnumPrintSource.PdfFiles : EnumPrintSource.Reports;
            var printContext = ApiPrintReportContext.FromEntitySmlouvy(Entity);
            fr.SetPrintSource(printSource, printContext);
            // Hands over the entity's paths to the contract PDF and the green-card PDF, which the
            // PdfFiles print source needs.
            fr.SetPrintFilePaths(Entity.PATH_TO_PDF_SMLOUVA, Entity.PATH_TO_PDF_ZELENA_KARTA);

            // FormAction is set before the base navigation call so that the base class can read
            // it.
            FormAction = EnumFormAction.AddNavigateForward;
            
            base.NavigateToReports(this, e);

        }

        /// <summary>
        /// Only logs the move and marks it as a forward navigation before the base class takes
        /// over.
        /// </summary>
        private void NavigateToMainMenu(object sender, EventArgs e)
        {

            ConfigLogger.Instance.LogInfo("Navigating from smluvni data to hlavni menu");

            FormAction = EnumFormAction.AddNavigateForward;
            base.NavigateToMainMenu(this, e);

        }

        /// <summary>
        /// Returns to the wizard as its parent rather than moving forward, and marks this form as
        /// no longer new.
        /// </summary>
        private void NavigateToPruvodce(object sender, EventArgs e)
        {
            ConfigLogger.Instance.LogInfo("Navigating from smluvni data back to pruvodce");

            FormAction = EnumFormAction.AddNavigateToParent;
            FormIsNew = false;

            FormPruvodce fp = GetFormPruvodce(false);

            // If the wizard form is missing, the user sees an error and the form stays where it
            // is. No flags are set and no navigation happens.
            if(fp == null) { ShowErrorMessage("Chyba při navigaci do průvodce!"); return; }

            // Both flags are set on the wizard before the base navigation runs, so the wizard can
            // tell that the user came back from this form without changing the policyholder type.
            fp.UserReturnedFromFormSmlouva = true;
            fp.TypeOfPojistnikChanged = false;

            base.NavigateToPruvodce(this, e);
        }

        #region " Vleastnik, Drzitel "

        /// <summary>
        /// Sets Checked first and then Enabled, so a button can be left selected but locked.
        /// </summary>
        private static void SetRadioButtonCheckedAndEnabled(RadioButton button, bool doCheck, bool doEnable)
        {
            button.Checked = doCheck;
            button.Enabled = doEnable;
        }

        /// <summary>
        /// Works in two stages. The first stage sets the owner and holder radio buttons by insurer
        /// and export plate. The switch then sets most of them again by policyholder type and marks
        /// each party's fields as mandatory and enabled.
        /// </summary>
        private void SetControlsByTypPojistnika()
        {
            // A missing key counts as false, so AsBoolean is only read when the parameter exists.
            bool vyvozniRZ = _params.ContainsKey(Constants.ParamVyvozniRZ) && _params.AsBoolean(Constants.ParamVyvozniRZ);

            // For Allianz, Uniqa or an export plate, owner and holder are both forced to "same as
            // policyholder" and the "new" choices are locked.
            if ((_pojistovna == EnumPojistovna.ALLIANZ) || (_pojistovna == EnumPojistovna.UNIQA) || vyvozniRZ)
            {
                SetRadioButtonCheckedAndEnabled(rbVlastnikStejnyJakoPojistnik, true, false);
                SetRadioButtonCheckedAndEnabled(rbDrzitelStejnyJakoPojistnik, true, false);

                rbVlastnikNovy.Enabled = false;
                rbDrzitelNovy.Enabled = false;
            }
            else if (_pojistovna == EnumPojistovna.CSOB)
            {
                SetRadioButtonCheckedAndEnabled(rbDrzitelStejnyJakoPojistnik, true, false);

                rbDrzitelStejnyJakoVlastnik.Enabled = false;
                rbDrzitelNovy.Enabled = false;
                rbVlastnikStejnyJakoPojistnik.Enabled = false;
                rbVlastnikNovy.Enabled = false;
            }
            else
            {
                // rbDrzitelStejnyJakoVlastnik is left untouched here, so its enabled state comes
                // from the switch below or from earlier calls.
                rbVlastnikStejnyJakoPojistnik.Enabled = true;
                rbVlastnikNovy.Enabled = true;
                rbDrzitelStejnyJakoPojistnik.Enabled = true;
                rbDrzitelNovy.Enabled = true;
            }

            EnumPojistnik typPojistnika = _params.ParamTypPojistnika;

            // A policyholder type that matches no case leaves only the first-stage radio-button
            // settings in place, and no field is marked mandatory or enabled.
            switch (typPojistnika)
            {
                case EnumPojistnik.RodneCislo:

                    // A natural person with a birth number: the CIS3 button and the birth-number
                    // group are shown, and the foreigner's birth-date group is hidden.
                    btnPojistnikCIS3.Visible = true;
                    gbPojistnikDatumNarozeniCizince.Visible = false;
                    gbRodneCislo.Visible = true;
                    gbRodneCislo.BringToFront();

                    // Owner and holder choices are closed for Allianz, Uniqa, CSOB or an export
                    // plate.
                    rbVlastnikNovy.Enabled = _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    rbVlastnikStejnyJakoPojistnik.Enabled = _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    rbDrzitelNovy.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    rbDrzitelStejnyJakoVlastnik.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;

                    // The holder is checked as "same as policyholder" in every case. Without an
                    // export plate the button is enabled for every insurer, including those the
                    // first stage locked. For example, Allianz with no export plate ends with the
                    // button checked and enabled.
                    if (vyvozniRZ)
                    {
                        SetRadioButtonCheckedAndEnabled(rbDrzitelStejnyJakoPojistnik, true, false);
                        rbDrzitelStejnyJakoVlastnik.Enabled = false;
                    }
                    else
                    {
                        SetRadioButtonCheckedAndEnabled(rbDrzitelStejnyJakoPojistnik, true, true);
                    }

                    SetTypVlastnika(EnumPojistnik.RodneCislo);
                    SetTypDrzitele(EnumPojistnik.RodneCislo);

                    // The policyholder's birth number and names are mandatory but disabled. Only
                    // the title is left editable, and the company fields are optional and
                    // disabled.
                    SetControlMandatoryAndEnabled(txtPojistnikRodneCislo, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikJmeno, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikPrijmeni, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikTitul, false, true);
                    SetControlMandatoryAndEnabled(txtPojistnikFirma, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikIC, false, false);
                    SetControlMandatoryAndEnabled(cmbPojistnikPravnickaOS, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikDIC, false, false);

                    SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikJmeno, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikPrijmeni, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikTitul, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikFirma, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikIC, false, false);
                    SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikDIC, false, false);

                    SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelJmeno, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelPrijmeni, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelTitul, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelFirma, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelIC, false, false);
                    SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelDIC, false, false);

                    // The authorized-person fields are optional and disabled for a natural-person
                    // policyholder.
                    SetControlsOpravnenaOsobnaMandatoryAndEnabled(false, false);

                    break;

                // IC and CizinecIC share one branch. The CIS3 button shows only for IC, and owner and
                // holder types are both set to IC even for CizinecIC.
                case EnumPojistnik.IC:
                case EnumPojistnik.CizinecIC:

                    btnPojistnikCIS3.Visible = (typPojistnika == EnumPojistnik.IC);
                    gbPojistnikDatumNarozeniCizince.Visible = false;
                    gbRodneCislo.Visible = true;
                    gbRodneCislo.BringToFront();

                    rbDrzitelNovy.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    // CSOB is left out of this list, so for an IC or CizinecIC policyholder at CSOB this
                    // button stays enabled.
                    rbDrzitelStejnyJakoPojistnik.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && !vyvozniRZ;
                    rbDrzitelStejnyJakoVlastnik.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;

                    // rbVlastnikNovy is not set in this branch, so it keeps the value the first
                    // stage gave it.
                    rbVlastnikStejnyJakoPojistnik.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    

                    SetTypVlastnika(EnumPojistnik.IC);
                    SetTypDrzitele(EnumPojistnik.IC);

                    // For a company policyholder the person fields of all three parties become
                    // optional and disabled. Firm, IC, legal form and DIC become mandatory but
                    // stay disabled.
                    SetControlMandatoryAndEnabled(txtPojistnikRodneCislo, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikJmeno, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikPrijmeni, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikTitul, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikStatniPrislusnost, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikFirma, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikIC, true, false);
                    SetControlMandatoryAndEnabled(cmbPojistnikPravnickaOS, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikDIC, true, false);

                    SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikJmeno, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikPrijmeni, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikTitul, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikStatniPrislusnost, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikFirma, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikIC, true, false);
                    SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikDIC, true, false);

                    SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelJmeno, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelPrijmeni, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelTitul, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelStatniPrislusnost, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelFirma, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelIC, true, false);
                    SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelDIC, true, false);


                    // A company needs an authorized person, so those fields are mandatory and
                    // editable.
                    SetControlsOpravnenaOsobnaMandatoryAndEnabled(true, true);

                    break;

                // A foreigner: the birth-date group takes the place of the birth-number group, and
                // the CIS3 button is hidden.
                case EnumPojistnik.Cizinec:
                    btnPojistnikCIS3.Visible = false;
                    gbRodneCislo.Visible = false;
                    gbPojistnikDatumNarozeniCizince.Visible = true;
                    gbPojistnikDatumNarozeniCizince.BringToFront();

                    rbDrzitelNovy.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    // As in the IC/CizinecIC branch, CSOB is absent from this list.
                    rbDrzitelStejnyJakoPojistnik.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && !vyvozniRZ;
                    rbDrzitelStejnyJakoVlastnik.Enabled = _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;

                    rbVlastnikNovy.Enabled = _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                    rbVlastnikStejnyJakoPojistnik.Enabled = _pojistovna != EnumPojistovna.ALLIANZ && _pojistovna != EnumPojistovna.UNIQA && _pojistovna != EnumPojistovna.CSOB && !vyvozniRZ;
                
                    SetTypVlastnika(EnumPojistnik.Cizinec);
                    SetTypDrzitele(EnumPojistnik.Cizinec);

                    // The policyholder's birth number stays mandatory here. The owner's and
                    // holder's birth numbers are not, although their names are.
                    SetControlMandatoryAndEnabled(txtPojistnikRodneCislo, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikJmeno, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikPrijmeni, true, false);
                    SetControlMandatoryAndEnabled(txtPojistnikTitul, false, true);
                    SetControlMandatoryAndEnabled(txtPojistnikFirma, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikIC, false, false);
                    SetControlMandatoryAndEnabled(cmbPojistnikPravnickaOS, false, false);
                    SetControlMandatoryAndEnabled(txtPojistnikDIC, false, false);

                    SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikJmeno, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikPrijmeni, true, false);
                    SetControlMandatoryAndEnabled(txtVlastnikTitul, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikStatniPrislusnost, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikFirma, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikIC, false, false);
                    SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, false, false);
                    SetControlMandatoryAndEnabled(txtVlastnikDIC, false, false);

                    SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelJmeno, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelPrijmeni, true, false);
                    SetControlMandatoryAndEnabled(txtDrzitelTitul, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelStatniPrislusnost, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelFirma, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelIC, false, false);
                    SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, false, false);
                    SetControlMandatoryAndEnabled(txtDrzitelDIC, false, false);

                    SetControlsOpravnenaOsobnaMandatoryAndEnabled(false, false);

                    break;
            }
                   
            return;
        }

        /// <summary>
        /// When enabled, the POV bonus-document combo is mandatory and editable, while its text box
        /// is mandatory but always disabled. When disabled, both are optional and disabled.
        /// </summary>
        private void SetControlsRozhodnaDobaMandatoryAndEnabledPOV(bool enable)
        {
            SetControlMandatoryAndEnabled(cmbDokladBonusPOV, enable, enable);
            SetControlMandatoryAndEnabled(txtDokladBonusPOV, enable, false);
        }

        /// <summary>
        /// Same pattern as the POV version, applied to the HAV bonus-document controls.
        /// </summary>
        private void SetControlsRozhodnaDobaMandatoryAndEnabledHAV(bool enable)
        {
            SetControlMandatoryAndEnabled(cmbDokladBonusHAV, enable, enable);
            SetControlMandatoryAndEnabled(txtDokladBonusHAV, enable, false);
        }

        /// <summary>
        /// Only the Enabled state of the correspondence-address controls changes. Their mandatory
        /// flags are left as they are.
        /// </summary>
        private void SetControlsEnabledPojistnikKorespAdresa(bool enable)
        {
            txtPojistnikKorespAdresaJmeno.Enabled = enable;
            txtPojistnikKorespAdresaPrijmeni.Enabled = enable;
            txtPojistnikKorespAdresaPSC.Enabled = enable;
            txtPojistnikKorespAdresaTelefon.Enabled = enable;
            txtPojistnikKorespAdresaTelefonCC.Enabled = enable;
            txtPojistnikKorespAdresaTitul.Enabled = enable;
            txtPojistnikKorespAdresaUlice.Enabled = enable;
            txtPojistnikKorespAdresaUliceCP.Enabled = enable;
            txtPojistnikKorespAdresaMesto.Enabled = enable;
            btnPojistnikKorespAdresaNahledPSC.Enabled = enable;

        }


        /// <summary>
        /// Address, mobile, title, citizenship, VAT and foreigner controls follow doEnable. The
        /// company fields follow rbVlastnikNovy.Checked instead. For example, doEnable true with a
        /// CizinecIC policyholder leaves vlastnikCR false: the names are enabled, the birth number
        /// is mandatory and enabled, the company fields are optional, and the authorized-person
        /// fields are disabled.
        /// </summary>
        private void SetControlsEnabledVlastnik(bool doEnable)
        {

            txtVlastnikAdresaMesto.Enabled = doEnable;
            txtVlastnikAdresaPSC.Enabled = doEnable;
            txtVlastnikAdresaUlice.Enabled = doEnable;
            txtVlastnikAdresaUliceCP.Enabled = doEnable;

            // True only when the policyholder type is IC. A CizinecIC or RodneCislo policyholder leaves the
            // owner's person fields active and its company fields optional.
            bool vlastnikCR = (_params.ParamTypPojistnika == EnumPojistnik.IC);

            SetControlMandatoryAndEnabled(txtVlastnikIC, vlastnikCR, rbVlastnikNovy.Checked);
            SetControlMandatoryAndEnabled(cmbVlastnikPravnickaOS, vlastnikCR, rbVlastnikNovy.Checked);
            SetControlMandatoryAndEnabled(txtVlastnikDIC, vlastnikCR, rbVlastnikNovy.Checked);
            SetControlMandatoryAndEnabled(txtVlastnikFirma, vlastnikCR, rbVlastnikNovy.Checked);

            txtVlastnikJmeno.Enabled = (doEnable && !vlastnikCR);
            txtVlastnikPrijmeni.Enabled = (doEnable && !vlastnikCR);

            txtVlastnikMobil.Enabled = doEnable;
            txtVlastnikMobilCC.Enabled = doEnable;

            // The birth number is mandatory whenever the policyholder is not IC, even when
            // doEnable is false and the field is disabled.
            SetControlMandatoryAndEnabled(txtVlastnikRodneCislo, !vlastnikCR, (doEnable && !vlastnikCR));
            
            txtVlastnikStatniPrislusnost.Enabled = doEnable;
            txtVlastnikTitul.Enabled = doEnable;

            cmbVlastnikPlatceDPH.Enabled = doEnable;
            btnVlastnikNahledPSC.Enabled = doEnable;

            dtpVlastnikDatumNarozeniCizince.Enabled = doEnable;
            cmbVlastnikCizinecIcRc.Enabled = doEnable;

            // The authorized-person fields open only when the group is enabled and the
            // policyholder is IC. Otherwise they are disabled.
            txtVlastnikOpravnenaOsobaTitul.Enabled = doEnable ? vlastnikCR : false;
            txtVlastnikOpravnenaOsobaJmeno.Enabled = doEnable ? vlastnikCR : false;
            txtVlastnikOpravnenaOsobaPrijmeni.Enabled = doEnable ? vlastnikCR : false;
            txtVlastnikOpravnenaOsobaFunkce.Enabled = doEnable ? vlastnikCR : false;

        }

        /// <summary>
        /// Mirrors SetControlsEnabledVlastnik for the holder. The birth-number field is mandatory
        /// when the policyholder is not IC, and the name fields are enabled only when doEnable is
        /// true and the policyholder is not IC.
        /// </summary>
        private void SetControlsEnabledDrzitel(bool doEnable)
        {
            txtDrzitelAdresaMesto.Enabled = doEnable;
            txtDrzitelAdresaPSC.Enabled = doEnable;
            txtDrzitelAdresaUlice.Enabled = doEnable;
            txtDrzitelAdresaUliceCP.Enabled = doEnable;

            // True only when the policyholder type is IC, as in SetControlsEnabledVlastnik. The
            // holder's company fields are enabled by rbDrzitelNovy alone, not by doEnable.
            bool drzitelCR = (_params.ParamTypPojistnika == EnumPojistnik.IC);

            SetControlMandatoryAndEnabled(txtDrzitelIC, drzitelCR, rbDrzitelNovy.Checked);
            SetControlMandatoryAndEnabled(cmbDrzitelPravnickaOS, drzitelCR, rbDrzitelNovy.Checked);
            SetControlMandatoryAndEnabled(txtDrzitelDIC, drzitelCR, rbDrzitelNovy.Checked);
            SetControlMandatoryAndEnabled(txtDrzitelFirma, drzitelCR, rbDrzitelNovy.Checked);

            txtDrzitelJmeno.Enabled = (doEnable && !drzitelCR);
            txtDrzitelPrijmeni.Enabled = (doEnable && !drzitelCR);

            txtDrzitelMobil.Enabled = doEnable;
            txtDrzitelMobilCC.Enabled = doEnable;

            SetControlMandatoryAndEnabled(txtDrzitelRodneCislo, !drzitelCR, (doEnable && !drzitelCR));

            txtDrzitelStatniPrislusnost.Enabled = doEnable;
            txtDrzitelTitul.Enabled = doEnable;

            cmbDrzitelPlatceDPH.Enabled = doEnable;
            btnDrzitelNahledPSC.Enabled = doEnable;

            dtpDrzitelDatumNarozeniCizince.Enabled = doEnable;
            cmbDrzitelCizinecRc.Enabled = doEnable;

            // As with the owner, the authorized-person fields are enabled only for an IC
            // policyholder while the group is enabled.
            txtDrzitelOpravnenaOsobaTitul.Enabled = doEnable ? drzitelCR : false;
            txtDrzitelOpravnenaOsobaJmeno.Enabled = doEnable ? drzitelCR : false;
            txtDrzitelOpravnenaOsobaPrijmeni.Enabled = doEnable ? drzitelCR : false;
            txtDrzitelOpravnenaOsobaFunkce.Enabled = doEnable ? drzitelCR : false;

        }

        /// <summary>
        /// The title is never mandatory. The name, surname and function follow the mandatory flag,
        /// and all four follow enable.
        /// </summary>
        private void SetControlsOpravnenaOsobnaMandatoryAndEnabled(bool mandatory, bool enable)
        {
            SetControlMandatoryAndEnabled(txtPojistnikOpravnenaOsobaTitul, false, enable);
            SetControlMandatoryAndEnabled(txtPojistnikOpravnenaOsobaJmeno, mandatory, enable);
            SetControlMandatoryAndEnabled(txtPojistnikOpravnenaOsobaPrijmeni, mandatory, enable);
            SetControlMandatoryAndEnabled(txtPojistnikOpravnenaOsobaFunkce, mandatory, enable);
        }

        #endregion


        /// <summary>
        /// Sets up the toolbar, the confirmation prompts, the combos and the binding handler. It is
        /// called only from the constructor here, so the Format handler is attached once.
        /// </summary>
        private void SetupForm()
        {
            AddVersionToFormCaption();
            // Sets tcSmluvniData as MainTabControl before the coloring scheme and buttons are set
            // up.
            MainTabControl = tcSmluvniData;

            SetupColoringScheme();

            ShowCloseDialogConfirmation = true;
            ShowConfirmationBackToMainMenu = true;

            // The buttons are added in this order: main menu, wizard, then save. Save runs
            // ValidateAndSaveContractData.
            AddActiveButton(Constants.CaptionMainMenu, Constants.ToolTipReturnToMainMenu, new EventHandler(NavigateToMainMenu));
            AddActiveButton("Průvodce výpočtem", "Návrat do Průvodce výpočtem", new EventHandler(NavigateToPruvodce));
            AddActiveButton("Uložit smlouvu", "Uložit smlouvu", new EventHandler(ValidateAndSaveContractData));
            // The lien combos start on EnumVinkulace.Unknown and EnumVinkulaceSource.Pojistnik.
            ListEnumToCombo(EnumVinkulace.Unknown, cmbVinkulaceVeProspech);
            ListEnumToCombo(EnumVinkulaceSource.Pojistnik, cmbVinkulacePouzitUdaje);

            // Needs the label to already have at least one data binding, because index 0 is read
            // directly. FormatHAVDruhVozidla then formats the value shown through that binding.
            lblInfoZnackaVozidlaHAV.DataBindings[0].Format += new ConvertEventHandler(FormatHAVDruhVozidla);

            // The legal-form combos are filled last, after the enum combos.
            LoadMenusFromLocalHelper();
        }

        /// <summary>
        /// Binds the legal-form list to the policyholder, owner and holder combos, then selects the
        /// first item in each. SelectedIndex 0 needs a non-empty list, or the assignment throws.
        /// </summary>
        private void LoadMenusFromLocalHelper()
        {

            Common.Helpers.HelperLists.BindPravnickaOsoba((ComboBox)cmbPojistnikPravnickaOS);
            Common.Helpers.HelperLists.BindPravnickaOsoba((ComboBox)cmbVlastnikPravnickaOS);
            Common.Helpers.HelperLists.BindPravnickaOsoba((ComboBox)cmbDrzitelPravnickaOS);

            cmbPojistnikPravnickaOS.SelectedIndex = 0;
            cmbVlastnikPravnickaOS.SelectedIndex = 0;
            cmbDrzitelPravnickaOS.SelectedIndex = 0;

        }


    }
}
