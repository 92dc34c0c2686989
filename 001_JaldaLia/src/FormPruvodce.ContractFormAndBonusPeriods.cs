/*
 * Moves the user from the calculation wizard to the contract form, and fetches bonus periods
 * (rozhodné doby) through a remote API for both the POV and HAV insurance kinds.
 * PrepareDataAndShowFormSmluvniData checks the local clock and the entered dates.
 * ShowFormSmluvniData then validates the policyholder and vehicle, builds an EntitySMLOUVY from
 * one of four sources, hands it to the contract form and hides the wizard. CalculateThroughApi
 * runs LoadRozhodneDoby before the remote calculation. The two RozhodnaDobaCollection fields are
 * shared with every insurer panel, and their change events recalculate premiums. Bulk writes to
 * them therefore happen with events suspended, and the events are resumed in finally blocks.
 */
namespace JaldaLia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using JaldaLia.CarInsuranceApi.Actions;
    using JaldaLia.Classes;
    using JaldaLia.Common;
    using JaldaLia.Common.Bonuses;
    using JaldaLia.Controls;
    using JaldaLia.Entities;
    using BitFactory.Logging;
    using CarInsuranceApi.Infrastructure.Capabilities;
    using Helpers;
    using Controls;
    using Cysarex.CarInsuranceApi.Client.Models.BonusMalus;
    using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
    using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;

    /// <summary>
    /// Summary description for FormPruvodce.
    /// </summary>
    public partial class FormPruvodce : FormBase
    {
        #region Public and Private Methods

        /// <summary>
        /// Entry point for the move to the contract form. The checks stop at the first failure:
        /// first the remote clock check, then the start date, then the date of first registration.
        /// </summary>
        private void PrepareDataAndShowFormSmluvniData(EnumPojistovna pojistovna)
        {
            var remoteDateValidatorResult = RemoteDateValidator.ValidateLocalDate();
            // Only the Invalid and ValidationFailed results stop here. Any other result falls
            // through to the date checks.
            switch (remoteDateValidatorResult)
            {
                case RemoteDateValidatorResult.Invalid:
                {
                    ShowErrorMessage(
                        "Nelze přejít na formulář smlouvy z důvodu špatného nastavení data nebo času" +
                        " na Vašem počítači. Nastavte prosím správné datum a opakujte uložení smlouvy.",
                        Constants.CaptionAutoVip,
                        this);
                    return;
                }

                case RemoteDateValidatorResult.ValidationFailed:
                {
                    ShowErrorMessage(
                        "Během kontroly aktuálního data nastala chyba. " +
                        "Zkontrolujte prosím Vaše internetové připojení.",
                        Constants.CaptionAutoVip,
                        this);
                    return;
                }
            }

            // Both checks pass false, so a passing check raises no parameter update event. Because
            // of the short-circuit, at most one date message is shown per attempt.
            if (!VerifyDatumPocatekPojisteni(false) || !VerifyDatumDoProvozu(false))
            {
                return;
            }

            ShowFormSmluvniData(pojistovna);
        }

        /// <summary>
        /// Carries the wizard's data into the contract form once the date checks have passed.
        /// </summary>
        private void ShowFormSmluvniData(EnumPojistovna pojistovna)
        {
            // Each failed check below shows one message and returns before any entity is created
            // or the contract form is touched.
            if (!VerifyPojistnikMinimumAge())
            {
                ShowErrorMessage("Pojistník ještě nepřekročil hranici dospělosti" + " anebo zadané datum narození/rodné číslo je neplatné.");
                return;
            }

            if (!UpdateParamPSC(false))
            {
                ShowErrorMessage("Zkontrolujte prosím, zda je správně zadáno PSČ!");
                return;
            }

            // A "-" in either the city or the postcode parameter counts as unset, so a postcode
            // that resolved to no city still blocks navigation.
            if (_params.AsString(Constants.ParamMesto) == "-" || _params.AsString(Constants.ParamPsc) == "-")
            {
                ShowErrorMessage("Musíte zadat PSČ.");
                return;
            }

            // The brand is required only while the HAV manufacturer combo is visible. Its prompt
            // text "Vyberte..." counts as no selection.
            if (cmbVyrobceVozidlaHAV.Visible)
            {
                if (string.IsNullOrEmpty(_params.ParamVozidlovaSkupinaPopisHAV) || _params.ParamVozidlovaSkupinaPopisHAV == "Vyberte...")
                {
                    ShowErrorMessage("Vyberte prosím značku vozidla.");
                    return;
                }
            }

            if (cmbModelVozidla.Visible && string.IsNullOrEmpty(_params.ParamVozidlovaSkupinaPopisHAV))
            {
                ShowErrorMessage("Vyberte prosím model vozidla.");
                return;
            }

            // While chckTrvaleManipulacni is checked, a vehicle of kind code OSO must have a
            // model. Other kinds pass without one.
            if (chckTrvaleManipulacni.Checked)
            {
                var druhVozidlaKod = _params.AsString(Constants.ParamDruhVozidlaKod);
                if (string.IsNullOrEmpty(_params.AsString(Constants.ParamModelVozidla)) && druhVozidlaKod == "OSO")
                {
                    ShowErrorMessage("Vyberte prosím model vozidla");
                    return;
                }
            }

            PreventiveFlagCheck(pojistovna);
            // dataNahrano carries the collected parameters on to SetEntityData, the foreigner
            // birth dates below and SetInitialFormData.
            var dataNahrano = CollectAndUpdateParamsData(pojistovna);
            var formSmlouva = GetFormSmlouva(true);

            // The entity source is chosen in priority order: VNP data first, then the detached
            // entity, then a blank entity for a new form, and otherwise a copy of the open form's
            // entity.
            EntitySMLOUVY entitySmluvy;

            if (PuvodDatVNP)
            {
                entitySmluvy = this.CreateEntitySmlouvyFromVNP();
            }
            else if (_detachedEntitySMLOUVY != null)
            {
                entitySmluvy = _detachedEntitySMLOUVY;
            }
            else if (formSmlouva.FormIsNew)
            {
                entitySmluvy = new EntitySMLOUVY();
            }
            else
            {
                try
                {
                    // The edits below go to this new instance, not to formSmlouva.Entity. If the
                    // copy throws, the error is logged and a blank entity is used, so navigation
                    // still continues.
                    entitySmluvy = new EntitySMLOUVY();
                    CopyObjectProperties(formSmlouva.Entity, entitySmluvy);
                }
                catch (Exception ex)
                {
                    ConfigLogger.Instance.LogInfo("Hrozná sračka!");
                    HelperException.LogException(ex);
                    entitySmluvy = new EntitySMLOUVY();
                }
            }

            // Brand and model always come from these update calls and overwrite whatever the
            // chosen source held.
            entitySmluvy.VOZIDLO_TOVARNI_ZNACKA = UpdateParamVyrobceVozidlaHAV(false, true);
            entitySmluvy.VOZIDLO_TYP_MODEL = UpdateParamModelVozidla(false, true);

            // A new contract that was not opened from a detached entity gets the SPZ "0". That
            // value passes the non-empty SPZ check in ValidateInputsBeforeContractSave.
            if (formSmlouva.FormIsNew && _detachedEntitySMLOUVY == null)
            {
                entitySmluvy.VOZIDLO_SPZ = "0";
            }

            // After a return from the contract form with a changed policyholder type, the names
            // and addresses of the policyholder, owner and holder are cleared. The switch also
            // clears the identifiers that belong to the other type, so no data of the previous
            // type is carried over.
            if (UserReturnedFromFormSmlouva && TypeOfPojistnikChanged)
            {
                entitySmluvy.POJISTNIK_JMENO = string.Empty;
                entitySmluvy.POJISTNIK_PRIJMENI = string.Empty;
                entitySmluvy.POJISTNIK_TITUL = string.Empty;
                entitySmluvy.POJISTNIK_EMAIL = string.Empty;
                entitySmluvy.POJISTNIK_ADRESA_ULICE = string.Empty;
                entitySmluvy.POJISTNIK_ADRESA_ULICE_CP = string.Empty;
                entitySmluvy.POJISTNIK_NAZEV_FIRMY = string.Empty;

                switch (this.GetTypPojistnika())
                {
                    // A person identified by birth number keeps no company identifiers: IČ, DIČ
                    // and the company name are cleared.
                    case EnumPojistnik.RodneCislo:
                        {
                            entitySmluvy.POJISTNIK_IC = string.Empty;
                            entitySmluvy.POJISTNIK_DIC = string.Empty;
                            entitySmluvy.POJISTNIK_NAZEV_FIRMY = string.Empty;

                            entitySmluvy.VLASTNIK_IC = string.Empty;
                            entitySmluvy.VLASTNIK_DIC = string.Empty;
                            entitySmluvy.VLASTNIK_NAZEV_FIRMY = string.Empty;

                            entitySmluvy.DRZITEL_IC = string.Empty;
                            entitySmluvy.DRZITEL_DIC = string.Empty;

                            break;
                        }

                    // Company types, including foreign companies, drop the birth numbers of all
                    // three parties.
                    case EnumPojistnik.IC:
                    case EnumPojistnik.CizinecIC:
                        {
                            entitySmluvy.POJISTNIK_RODNE_CISLO = string.Empty;
                            entitySmluvy.VLASTNIK_RODNE_CISLO = string.Empty;
                            entitySmluvy.DRZITEL_RODNE_CISLO = string.Empty;

                            break;
                        }
                    // A foreign person has no birth number field handled here. All three parties
                    // get the birth date from dataNahrano instead, and their company identifiers
                    // are cleared.
                    case EnumPojistnik.Cizinec:
                        {
                            entitySmluvy.POJISTNIK_IC = string.Empty;
                            entitySmluvy.POJISTNIK_DIC = string.Empty;
                            entitySmluvy.POJISTNIK_NAZEV_FIRMY = string.Empty;
                            entitySmluvy.POJISTNIK_DATUM_NAROZENI_CIZINEC = dataNahrano.ParamCizinecDatumNarozeni;

                            entitySmluvy.VLASTNIK_IC = string.Empty;
                            entitySmluvy.VLASTNIK_DIC = string.Empty;
                            entitySmluvy.VLASTNIK_NAZEV_FIRMY = string.Empty;
                            entitySmluvy.VLASTNIK_DATUM_NAROZENI_CIZINEC = dataNahrano.ParamCizinecDatumNarozeni;

                            entitySmluvy.DRZITEL_IC = string.Empty;
                            entitySmluvy.DRZITEL_DIC = string.Empty;
                            entitySmluvy.DRZITEL_NAZEV_FIRMY = string.Empty;
                            entitySmluvy.DRZITEL_DATUM_NAROZENI_CIZINEC = dataNahrano.ParamCizinecDatumNarozeni;
                            break;
                        }
                }

                entitySmluvy.VLASTNIK_JMENO = string.Empty;
                entitySmluvy.VLASTNIK_PRIJMENI = string.Empty;
                entitySmluvy.VLASTNIK_TITUL = string.Empty;
                entitySmluvy.VLASTNIK_ADRESA_ULICE = string.Empty;
                entitySmluvy.VLASTNIK_ADRESA_ULICE_CP = string.Empty;

                entitySmluvy.DRZITEL_JMENO = string.Empty;
                entitySmluvy.DRZITEL_PRIJMENI = string.Empty;
                entitySmluvy.DRZITEL_TITUL = string.Empty;
                entitySmluvy.DRZITEL_ADRESA_ULICE = string.Empty;
                entitySmluvy.DRZITEL_ADRESA_ULICE_CP = string.Empty;
            }

            // Only the CizinecIC type sets the foreign company flag; every other type clears
            // it.
            entitySmluvy.CIZINEC_IC = GetTypPojistnika() == EnumPojistnik.CizinecIC;

            // SetEntityData fills this text when it fails, and the text is shown as the error
            // message.
            string calculationNotAvailable = string.Empty;

            if (!SetEntityData(ref entitySmluvy, pojistovna, ref dataNahrano, ref calculationNotAvailable))
            {
                ShowErrorMessage(calculationNotAvailable);
                return;
            }

            if (!UserReturnedFromFormSmlouva && _detachedEntitySMLOUVY != null)
            {
                // Pokud slo o otevření smlouvy uzivatel u firem / živnostníků nemusí řešit re-zadávaní DIČ pokud platí DPH.
                // Načítáme detached verzi a pokud je tam platina dph tak tu dáme i do lokální entitě.
                if (entitySmluvy.POJISTNIK_PLATCE_DPH == true)
                {
                    entitySmluvy.POJISTNIK_DIC = _detachedEntitySMLOUVY.POJISTNIK_DIC;
                }

                // Unlike the policyholder's DIČ, the holder's and owner's DIČ and VAT payer flags
                // are taken from the detached entity whatever their VAT state is.
                entitySmluvy.DRZITEL_DIC = _detachedEntitySMLOUVY.DRZITEL_DIC;
                entitySmluvy.VLASTNIK_DIC = _detachedEntitySMLOUVY.VLASTNIK_DIC;

                entitySmluvy.DRZITEL_PLATCE_DPH = _detachedEntitySMLOUVY.DRZITEL_PLATCE_DPH;
                entitySmluvy.VLASTNIK_PLATCE_DPH = _detachedEntitySMLOUVY.VLASTNIK_PLATCE_DPH;
            }

            // For the NAV and PRI vehicle kinds, power, displacement and seat count are forced to
            // 0.
            if (entitySmluvy.KOD_DRUH_VOZIDLA == "NAV" || entitySmluvy.KOD_DRUH_VOZIDLA == "PRI")
            {
                entitySmluvy.VOZIDLO_VYKON_KW = 0;
                entitySmluvy.VOZIDLO_ZDVIHOVY_OBJEM = 0;
                entitySmluvy.VOZIDLO_POCET_MIST = 0;
            }

            // The validation runs on the finished entity, so it sees the brand and model from the
            // update calls and any "0" SPZ set above.
            if (ValidateInputsBeforeContractSave(entitySmluvy) == false)
            {
                return;
            }

            // The last argument tells the contract form whether it was opened from a detached
            // entity. The period collections passed in are the same fields the wizard panels use.
            formSmlouva.SetInitialFormData(
                entitySmluvy,
                pojistovna,
                dataNahrano,
                _flags,
                _rozhodneDobyPov,
                _rozhodneDobyHav,
                _zohledneneOsoby,
                _prevCalculationResult,
                _detachedEntitySMLOUVY != null);

            // The HAV controls and the contract dates are set before Show. The wizard is hidden
            // only after the contract form is displayed.
            formSmlouva.CheckControlsHAV();
            formSmlouva.SetContractStartEndDates();
            formSmlouva.Show();

            ConfigLogger.Instance.LogInfo("Navigated from pruvodce to smluvni data");
            this.Hide();
        }

        /// <summary>
        /// Checks the built entity in a fixed order and stops at the first gap. It shows one
        /// message and focuses the matching control on the first tab. Text made only of whitespace
        /// counts as empty.
        /// </summary>
        private bool ValidateInputsBeforeContractSave(EntitySMLOUVY entity)
        {
            if (String.IsNullOrEmpty(entity.VOZIDLO_TOVARNI_ZNACKA) || entity.VOZIDLO_TOVARNI_ZNACKA.Trim() == string.Empty)
            {
                ShowErrorMessage("Vyberte prosím značku vozidla.");
                // The focus goes to the dropdown or to the text box, whichever
                // ShouldZnackaAndModelDropdownBeVisible says is in use.
                var znackaControl = ShouldZnackaAndModelDropdownBeVisible() ? (Control)cmbVyrobceVozidlaHAV : txtVozidloZnacka;
                FocusControl(tcMain.TabPages[0], znackaControl);
                return false;
            }

            if (String.IsNullOrEmpty(entity.VOZIDLO_TYP_MODEL) || entity.VOZIDLO_TYP_MODEL.Trim() == string.Empty)
            {
                ShowErrorMessage("Vyberte prosím model vozidla.");
                var modelControl = ShouldZnackaAndModelDropdownBeVisible() ? (Control)cmbModelVozidla : txtVozidloModel;
                FocusControl(tcMain.TabPages[0], modelControl);
                return false;
            }

            // This check shows no message of its own here; it only stops the sequence when it
            // fails.
            if (!ApiValidateObjemAndVykonBerofeCalculation())
            {
                return false;
            }

            if (!entity.VOZIDLO_HMOTNOST_KG.HasValue)
            {
                ShowErrorMessage("Vyplňte prosím hmotnost vozidla.");

                FocusControl(tcMain.TabPages[0], txtVozidloHmotnost);
                return false;
            }

            if (String.IsNullOrEmpty(entity.VOZIDLO_SPZ) || entity.VOZIDLO_SPZ.Trim() == string.Empty)
            {
                ShowErrorMessage("Vyplňte prosím SPZ vozidla.");

                FocusControl(tcMain.TabPages[0], txtVozidloSPZ);
                return false;
            }

            if (String.IsNullOrEmpty(entity.VOZIDLO_TP_SERIE) || entity.VOZIDLO_TP_SERIE.Trim() == string.Empty)
            {
                ShowErrorMessage("Vyplňte prosím sérii technického průkazu vozidla.");

                FocusControl(tcMain.TabPages[0], txtVozidloTPSerie);
                return false;
            }

            if (String.IsNullOrEmpty(entity.VOZIDLO_TP_CISLO) || entity.VOZIDLO_TP_CISLO.Trim() == string.Empty)
            {
                ShowErrorMessage("Vyplňte prosím číslo technického průkazu vozidla.");

                FocusControl(tcMain.TabPages[0], txtVozidloTPCislo);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Age rule per policyholder type. A birth number must be valid and give an age of at least
        /// 18. A foreigner's date picker age must be at least 18. IČ and CizinecIC pass without an
        /// age check. Any other type fails.
        /// </summary>
        private bool VerifyPojistnikMinimumAge()
        {
            EnumPojistnik typPojistnika = GetTypPojistnika();
            switch (typPojistnika)
            {
                case EnumPojistnik.RodneCislo:
                    {
                        String rodneCislo = txtRodneCislo.Text;

                        // Pokud by RC bylo nesprávné, neumožnit posunout se dál
                        if (!RodneCisloValidator.Validace(rodneCislo))
                        {
                            return false;
                        }

                        // Pokud je věk jedince menší než 18 let, nelze uzavřít smlouvu.
                        if (RodneCisloValidator.Vek(rodneCislo) < 18)
                        {
                            return false;
                        }

                        break;
                    }
                case EnumPojistnik.IC:
                    {
                        break;
                    }
                case EnumPojistnik.Cizinec:
                    {
                        DateTime datum = dtpDatumNarozeniCizinec.Value;

                        // Pokud je věk menší než 18, není možné uzavřít smlouvu.
                        if (HelperDateTime.Age(datum) < 18)
                        {
                            return false;
                        }

                        break;
                    }
                case EnumPojistnik.CizinecIC:
                    {
                        break;
                    }
                default:
                    {
                        return false;
                    }
            }

            return true;
        }

        /// <summary>
        /// The result is computed before the parameter update, and the update runs whether or not
        /// the date passed. While the form is loading or closing, the update never raises its
        /// event.
        /// </summary>
        private Boolean VerifyDatumPocatekPojisteni(Boolean triggerUpdateEvent = true)
        {
            var result = HelperValidation.VerifyDatumPocatekPojisteni(dtpDatumPocatekPojisteni.Value, this, dtpDatumPocatekPojisteni);
            UpdateParamPocatekPojisteni(FormIsLoadingOrClosing ? false : triggerUpdateEvent);
            return result;
        }

        /// <summary>
        /// Returns true without any check while the wizard is hidden. An empty or unparsable date
        /// fails with a format message.
        /// </summary>
        private Boolean VerifyDatumDoProvozu(Boolean triggerUpdateEvent = true)
        {
            if (!this.Visible)
            {
                return true;
            }

            DateTime? value = txtDatumDoProvozu.SelectedDate;

            if (false == value.HasValue)
            {
                ShowErrorMessage("Datum uvedení do provozu musí být platné datum ve formátu dd.mm.rrrr (například 08.09.2014 nebo 24.02.2014)");
                return false;
            }

            //Test na správnost data
            if (value.Value.Date > DateTime.Today.Date.AddDays(30))
            {
                ShowErrorMessage("Datum uvedení do provozu nemůže být větší než dnešní datum + 30 dnů.");

                // Vyvolá nechtěný Event
                try
                {
                    // StopProcessingGenericEvents is set so that clearing the picker does not
                    // start generic handlers. The finally block resets it even if the update
                    // throws.
                    StopProcessingGenericEvents = true;
                    txtDatumDoProvozu.SelectedDate = null;
                    UpdateParamDatumDoProvozu(FormIsLoadingOrClosing ? false : triggerUpdateEvent);
                }
                finally
                {
                    StopProcessingGenericEvents = false;
                }
                return false;
            }

            // Age is in whole years. A date up to 30 days ahead gives a negative age, which is
            // shown as 0.
            int staziVozidla = HelperDateTime.Age(value.Value);
            if (staziVozidla < 0)
            {
                staziVozidla = 0;
            }

            lblStariVozidla.Text = staziVozidla.ToString(CultureInfo.InvariantCulture);
            UpdateParamDatumDoProvozu(FormIsLoadingOrClosing ? false : triggerUpdateEvent);

            return true;
        }

        /// <summary>
        /// Řeší rozhodné doby a načtení BM pomocí dálkového API. 
        /// </summary>
        /// <returns>Pokud je vše OK, pak true, jinak false.</returns>
        private Boolean LoadRozhodneDoby()
        {
            // Foreigners and vehicles with chckVyvozniRz checked skip the remote query and report
            // success.
            EnumPojistnik typPojistnika = GetTypPojistnika();
            if (typPojistnika.Equals(EnumPojistnik.Cizinec) || chckVyvozniRz.Checked)
            {
                return true;
            }

            if (false == ValidateInputsBeforeApiBonusMalusRequest())
            {
                return false;
            }

            // Connectivity is checked after input validation, so input errors are reported first.
            if (HelperInternet.IsConnected() == false)
            {
                ShowErrorMessage(Constants.ErrorMessageInternetNotConnected);
                return false;
            }

            var name = _params.AsString(Constants.ParamPojistnikJmeno);

            // abychom zaktualizovali naplněnou globální proměnnou, jejíž hodnota se pak dále používá
            _params.Update(Constants.ParamPojistnikJmeno, name, false);

            // The criteria are built from the policyholder name that has just been refreshed
            // above.
            var searchCriteria = GetApiBonusSearchCriteria(name);

            var povinnePojistovny = new List<String>();
            // If the criteria equal those of the last finished query, only insurers whose POV
            // panel shows a period warning are asked again. For example, if two panels warn,
            // Pojistovny becomes those two names. If no panel warns, no query is made.
            if (_prevApiBonusSearchCriteria != null &&
                _prevApiBonusSearchCriteria.Equals(searchCriteria))
            {
                bool allPovPojistovnyDone = true;
                foreach (EnumPojistovna pojistovna in Enum.GetValues(typeof(EnumPojistovna)))
                {
                    var panel = FindPanelPOV(pojistovna);
                    if (panel != null && panel.HasRozhodnaDobaWarn)
                    {
                        allPovPojistovnyDone = false;
                        povinnePojistovny.Add(pojistovna.ToString());
                    }
                }

                if (allPovPojistovnyDone)
                {
                    return true;
                }

                searchCriteria.Pojistovny = povinnePojistovny;
            }

            try
            {
                // The window stays on top while the splash screen runs and is reset in the finally
                // block.
                TopMost = true;

                // Suspending the collections keeps the action's writes from starting a premium
                // recalculation for each change. The finally block resumes them and recalculates
                // once.
                _rozhodneDobyPov.SuspendAllEvents();
                _rozhodneDobyHav.SuspendAllEvents();

                try
                {
                    var action = new ActionObtainRozhodnaDobaData(searchCriteria, _rozhodneDobyPov, _rozhodneDobyHav);
                    new HelperSplashScreen().RunWorkerAction(action);

                    // HardWorkerAction.Success is read after RunWorkerAction returns. A failure
                    // clears the stored criteria, so the next call queries every insurer again.
                    if (false == HardWorkerAction.Success)
                    {
                        ShowErrorMessage("Během procesu získání rozhodné doby došlo k chybě." + Environment.NewLine
                                         + "Vzdálený server může být dočasně nedostupný, zkuste prosím později znovu.");

                        _prevApiBonusSearchCriteria = null;
                    }
                    else if (action.QueryFinished)
                    {
                        _prevApiBonusSearchCriteria = searchCriteria;
                    }
                }
                catch (Exception ex)
                {
                    this.LogException(ex, "Získání rozhodné doby přes ČSOB.");
                    _prevApiBonusSearchCriteria = null;
                }
            }
            finally
            {
                // This block also runs after a failed or thrown query, so the panels and both
                // premium calculations are refreshed in every case. Its own errors are shown as a
                // warning box, and the stored criteria are cleared.
                try
                {
                    _rozhodneDobyPov.ResumeAllEvetns();
                    _rozhodneDobyHav.ResumeAllEvetns();

                    UpdateRozhodnaDobaGUI();
                    CalculatePojisteniPovinne(true, false);
                    CalculatePojisteniHavarijni(true, false);

                    ApiResetAfterRozhodnaDobaQuery();
                }
                catch (Exception ex)
                {
                    ConfigLogger.Instance.LogError("Chyba při přepočítání POV po zjištění rozhodné doby pomocí dálkových služeb");
                    HelperException.LogException(ex);
                    MessageBox.Show(this, "Během aktualizace výpočtů po dálkovém zjištění rozhodné doby nastala chyba.", "Chyba", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _prevApiBonusSearchCriteria = null;
                }

                TopMost = false;
                this.BringToFront();
            }

            // The result is true even when the remote query failed. Only validation and
            // connectivity failures return false.
            return true;
        }

        /// <summary>
        /// Empty input leaves the periods unchanged. Otherwise SetForAll applies the typed value to
        /// every insurer, and the value it returns is written back into the box.
        /// </summary>
        private void txtRozhodnaDobaPOV_Leave(object sender, EventArgs e)
        {
            if (_rozhodneDobyPov == null)
            {
                return;
            }

            if (txtRozhodnaDobaPOV.Text.Trim().Length == 0)
            {
                return;
            }

            int rozhodnaDobaPov = _rozhodneDobyPov.SetForAll(txtRozhodnaDobaPOV.Text, HelperApiCapabilities.CanSetRozhodnaDoba);

            txtRozhodnaDobaPOV.Text = rozhodnaDobaPov.ToString();
        }

        private void txtRozhodnaDobaHAV_Leave(object sender, EventArgs e)
        {
            if (_rozhodneDobyPov == null)
            {
                return;
            }

            if (txtRozhodnaDobaHAV.Text.Trim().Length == 0)
            {
                return;
            }

            var newRozhodnaDoba = _rozhodneDobyHav.SetForAll(txtRozhodnaDobaHAV.Text, HelperApiCapabilities.CanSetRozhodnaDoba);
            // For HAV, the set-for-all handler is called directly after SetForAll to recalculate
            // and reset the summaries.
            RozhodneDobyHav_OnSetForAll(null, null);
            txtRozhodnaDobaHAV.Text = newRozhodnaDoba.ToString();
        }

        /// <summary>
        /// A change to a single insurer's period clears the common value box. The recalculation
        /// here passes false as the first argument, while the set-for-all handlers pass true.
        /// </summary>
        private void RozhodneDobyPov_OnChanged(object sender, EventArgs args)
        {
            txtRozhodnaDobaPOV.Text = string.Empty;
            CalculatePojisteniPovinne(false, false);
            ResetSummaryPanelsLocal();
        }

        private void RozhodneDobyHav_OnChanged(object sender, EventArgs args)
        {
            txtRozhodnaDobaHAV.Text = string.Empty;
            CalculatePojisteniHavarijni(false, false);
            ResetSummaryPanelsLocal();
        }

        private void RozhodneDobyPov_OnSetForAll(object sender, EventArgs args)
        {
            CalculatePojisteniPovinne(true, false);
            ResetSummaryPanelsLocal();
        }

        private void RozhodneDobyHav_OnSetForAll(object sender, EventArgs args)
        {
            CalculatePojisteniHavarijni(true, false);
            ResetSummaryPanelsLocal();
        }

        /// <summary>
        /// Both kinds show the same maximum-limit message.
        /// </summary>
        private void RozhodneDobyHav_MaximumLimitReached(object sender, EventArgs e)
        {
            ShowErrorMessage(Constants.ErrorMessageRozhodnaDobaMaximumReached);
        }

        private void RozhodneDobyPov_MaximumLimitReached(object sender, EventArgs e)
        {
            ShowErrorMessage(Constants.ErrorMessageRozhodnaDobaMaximumReached);
        }

        /// <summary>
        /// Clears both common value boxes. It then refreshes the period display of each POV panel
        /// and each HAV panel for every insurer in _pojistovny, skipping insurers without a panel.
        /// </summary>
        private void UpdateRozhodnaDobaGUI()
        {
            txtRozhodnaDobaPOV.Text = string.Empty;
            txtRozhodnaDobaHAV.Text = string.Empty;

            this._pojistovny.Iterate(
                p =>
                    {
                        var panel = FindPanelPOV((EnumPojistovna)p);
                        if (panel != null)
                        {
                            panel.UpdateRozhodnaDoba();
                        }
                    });

            this._pojistovny.Iterate(
                p =>
                {
                    var panel = FindPanelHAV((EnumPojistovna)p);
                    if (panel != null)
                    {
                        panel.UpdateRozhodnaDoba();
                    }
                    
                });
        }

        /// <summary>
        /// Creates new POV and HAV collections on each call, wires their handlers and gives them to
        /// every existing panel. It then clears the stored criteria, so the next LoadRozhodneDoby
        /// queries all insurers.
        /// </summary>
        private void InitializeRozhodnaDoba()
        {
            _rozhodneDobyPov = new RozhodnaDobaCollection(true);
            _rozhodneDobyPov.OnChanged += RozhodneDobyPov_OnChanged;
            _rozhodneDobyPov.OnSetForAll += RozhodneDobyPov_OnSetForAll;
            _rozhodneDobyPov.OnMaximumLimitReached += RozhodneDobyPov_MaximumLimitReached;

            this._pojistovny.Iterate(
               p =>
               {
                   var panel = FindPanelPOV((EnumPojistovna)p);
                   if (panel != null)
                   {
                       panel.SetRozhodnaDobaCollection(_rozhodneDobyPov);
                   }
               });

            _rozhodneDobyHav = new RozhodnaDobaCollection(true);
            _rozhodneDobyHav.OnChanged += RozhodneDobyHav_OnChanged;
            _rozhodneDobyHav.OnSetForAll += RozhodneDobyHav_OnSetForAll;
            _rozhodneDobyHav.OnMaximumLimitReached += RozhodneDobyHav_MaximumLimitReached;

            this._pojistovny.Iterate(
               p =>
               {
                   var panel = FindPanelHAV((EnumPojistovna)p);
                   if (panel != null)
                   {
                       panel.SetRozhodnaDobaCollection(_rozhodneDobyHav);
                   }
               });

            _prevApiBonusSearchCriteria = null;
        }

        /// <summary>
        /// Vrací hodnotu combu, ve kterém je vybraná kategorie vozidla.
        /// </summary>
        /// <returns>Kategorie vozidla.</returns>
        private string GetKategorieVozidlaForBonus()
        {
            // Maps the vehicle kind code to the combo that holds its category. For example, "TRA"
            // returns the value of cmbTraktoryPOV. Any other code, or a selected value that is not
            // a string, gives null.
            var druhVozidala = cmbDruhVozidla.SelectedValue as string;

            switch (druhVozidala)
            {
                case "PRI":
                    return cmbPripojnaVozidlaPOV.SelectedValue as string;
                case "TRA":
                    return cmbTraktoryPOV.SelectedValue as string;
                case "PRA":
                    return cmbPracovniStrojePOV.SelectedValue as string;
                case "BUS":
                    return cmbAutobusy.SelectedValue as string;
                case "NAK":
                    return cmbOstatniAutomobilyPOV.SelectedValue as string;
                case "TRI":
                    return cmbTrikolkyPOV.SelectedValue as string;
                case "OBY":
                    return cmbObytnePOV.SelectedValue as string;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Rebuilding the collections drops all loaded periods. The panels are then refreshed to
        /// show the new, empty state.
        /// </summary>
        private void ResetRozhodneDoby()
        {
            InitializeRozhodnaDoba();
            UpdateRozhodnaDobaGUI();

            this.txtRozhodnaDobaPOV.Text = string.Empty;
            this.txtRozhodnaDobaHAV.Text = string.Empty;
        }

        #endregion

        #region Rest API actions

        /// <summary>
        /// Connectivity is checked before the inputs, then the calculation runs.
        /// </summary>
        private void btnApiKalkulace_Click(object sender, EventArgs e)
        {
            if (HelperInternet.IsConnected() == false)
            {
                ShowErrorMessage(Constants.ErrorMessageInternetNotConnected);
                return;
            }

            if (!ValidateInputsBeforeApiCalculation())
            {
                return;
            }

            CalculateThroughApi();
        }

        /// <summary>
        /// The calculation once the inputs have passed their checks.
        /// </summary>
        private void CalculateThroughApi()
        {
            string jmenoPojistnikaNeboFirmyApi = this.GetJmenoPojistnikaNeboFirmyApi();

            // A null name stops the calculation without a message at this level.
            if (jmenoPojistnikaNeboFirmyApi == null)
            {
                return;
            }

            // The bonus periods are loaded first, because the calculation uses them. A validation
            // or connectivity failure stops here.
            if (LoadRozhodneDoby() == false)
            {
                return;
            }

            // The selected insurers have their previous API results reset before the new request.
            IEnumerable<EnumPojistovna> pojistovny = GetPojistovnyForCalculationApi(false);

            // ReSharper disable once PossibleMultipleEnumeration
            ApiReset(pojistovny, false);

            // Pokud je auto na elektřinu, nezkouším volat Unii, ale nastavím její kalkulaci na stav "nedostupná".
            if (_params.AsString(Constants.ParamPalivoKod) == "EL") ResetSummaryPanelLocal(EnumPojistovna.UNIQA);

            // ReSharper disable once PossibleMultipleEnumeration
            var calculationAction = this.GetApiRemoteCalculationAction(pojistovny);
            // The action is disposed after its result has been bound or reported.
            using (calculationAction)
            {
                new HelperSplashScreen("Opravdu chcete zrušit probíhající kalkulaci?")
                    .RunWorkerAction(calculationAction);

                // The collection events stay suspended during binding, so their change handlers do
                // not recalculate premiums while the result is applied. The input sent is then
                // stored as _prevApiCalculationInput.
                if (HardWorkerAction.Success)
                {
                    try
                    {
                        _rozhodneDobyHav.SuspendAllEvents();
                        _rozhodneDobyPov.SuspendAllEvents();

                        BindApiCalculationResultToUI(calculationAction.Result);
                        this._prevApiCalculationInput = this.GetApiCalculationInput(GetPojistovnyApi());
                    }
                    finally
                    {
                        _rozhodneDobyHav.ResumeAllEvetns();
                        _rozhodneDobyPov.ResumeAllEvetns();
                    }
                }
                else if (calculationAction.Result?.ResultState != ApiCalculationResultState.Success)
                {
                    ShowApiCalculationError(calculationAction.Result, calculationAction.Exception);
                }
            }

            // Totals are redrawn and the window is raised after every calculation attempt,
            // successful or not.
            DisplayTotalsLocal();
            Program.BringAppWindowToFront(this.Handle);
        }

        /// <summary>
        /// With POV insurance selected, displacement is required for every vehicle kind except PRI,
        /// TAH, BUS and NAV. The policyholder's first name, or company name, is always required.
        /// Each failure focuses the field concerned.
        /// </summary>
        private bool ValidateInputsBeforeApiBonusMalusRequest()
        {
            if (_flags.ContainsPovinne)
            {
                var objemPovinny = true;
                switch (_params.ParamDruhVozidlaKod)
                {
                    case "PRI":
                    case "TAH":
                    case "BUS":
                    case "NAV":
                        objemPovinny = false;
                        break;
                }

                if (objemPovinny && 
                    String.IsNullOrEmpty(_params.AsString(Constants.ParamObjemMotoru)))
                {
                    ShowErrorMessage("Vyplňte prosím objem (ccm) na záložce Vozidlo.");

                    FocusControl(tcMain.TabPages[0], txtObjemCCM);
                    return false;
                }
            }

            if (String.IsNullOrEmpty(_params.AsString(Constants.ParamPojistnikJmeno)))
            {
                var typPojistnika = this.GetTypPojistnika();
                if (typPojistnika == EnumPojistnik.Cizinec || typPojistnika == EnumPojistnik.RodneCislo)
                {
                    ShowErrorMessage("Vyplňte prosím křestní jméno pojistníka.");
                    FocusControl(null, txtPojistnikJmeno);
                }
                else
                {
                    ShowErrorMessage("Vyplňte prosím název firmy pojistníka.");
                    FocusControl(null, txtPojistnikJmeno);
                }

                return false;
            }

            // The surname is checked only while its group box is visible. For a company type, a
            // missing surname returns false without a message.
            if (gbPojistnikPrijmeni.Visible && String.IsNullOrEmpty(_params.AsString(Constants.ParamPojistnikPrijmeni)))
            {
                var typPojistnika = this.GetTypPojistnika();
                if (typPojistnika == EnumPojistnik.Cizinec || typPojistnika == EnumPojistnik.RodneCislo)
                {
                    ShowErrorMessage("Vyplňte prosím příjmení pojistníka.");
                    FocusControl(null, txtPojistnikPrijmeni);
                }

                return false;
            }

            return true;
        }

        #endregion
    }
}
