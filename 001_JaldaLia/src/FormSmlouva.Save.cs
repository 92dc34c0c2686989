/*
 * Builds, validates and saves the insurance contract entity behind this form, and keeps the
 * policyholder, owner, holder and correspondence fields in sync while the user edits.
 * SetInitialFormData stores the entity, the calculation parameters (_params) and the cover flags
 * (_flags), and the handlers below read them. SetContractStartEndDates derives the end date from
 * those parameters. Saving goes from ValidateAndSaveContractData, which runs the checks, to
 * SaveContractData, which fills the entity and stores it either through the API or by marking the
 * contract number used and sending data and PDF to CIS, then commits the context and opens the
 * reports. The _saveInProgress flag is shared by saving and FormClosed, so closing during a save
 * does not cancel the pending changes.
 */
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.Classes;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using JaldaLia.Common.Helpers;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using BitFactory.Logging;

namespace JaldaLia
{
    /// <summary>
    /// Provides contract form
    /// for POV/HAV insurance companies
    /// </summary>
    public partial class FormSmlouva : FormBase
    {

        //----------------------------------------------------
        //     VYBAVA
        //---------------------------------------------------

        private bool CheckIfAnythingIsSelectedOnVybava()
        {
            // Returns true as soon as any equipment checkbox is ticked or any of the nine
            // free-text equipment boxes holds text. Whitespace-only text counts as filled, because
            // only null or empty is tested.
            return
                cbVybavaAirbag.Checked ||
                cbVybavaCDMenic.Checked ||
                cbVybavaPneuAtypicke.Checked ||
                cbVybavaRadio.Checked ||
                cbVybavaRadioCD.Checked ||
                cbVybavaABS.Checked ||
                cbVybavaAlarm.Checked ||
                cbVybavaCentralniZamykani.Checked ||
                cbVybavaCelniSkloVyhrivane.Checked ||
                cbVybavaDiskyLitinove.Checked ||
                cbVybavaDVD.Checked ||
                cbVybavaEDS.Checked ||
                cbVybavaElektrickeOknaPredni.Checked ||
                cbVybavaElektrickeOknaZadni.Checked ||
                cbVybavaElektrickeSedadla.Checked ||
                cbVybavaESP.Checked ||
                cbVybavaHandsFree.Checked ||
                cbVybavaImmobilizer.Checked ||
                cbVybavaKlimatizaceAutomaticka.Checked ||
                cbVybavaKlimatizaceManualni.Checked ||
                cbVybavaLPG.Checked ||
                cbVybavaMechanickeZabezpeceniRadiciPaky.Checked ||
                cbVybavaMlhovky.Checked ||
                cbVybavaNavigacniSystem.Checked ||
                cbVybavaNosicPatychDveri.Checked ||
                cbVybavaParkovaciAsistent.Checked ||
                cbVybavaPodelniStresniNosnik.Checked ||
                cbVybava4WD.Checked ||
                cbVybavaKozenePotahy.Checked ||
                cbVybavaPrevodovkaAutomaticka.Checked ||
                cbVybavaSatelitniElektronickeZabezpeceni.Checked ||
                cbVybavaSedadlePredniVyhrivana.Checked ||
                cbVybavaMetaliza.Checked ||
                cbStresniBox.Checked ||
                cbVybavaStresniNosic.Checked ||
                cbVybavaStresniOknoElektricke.Checked ||
                cbVybavaStresniOknoMechanicke.Checked ||
                cbVybavaTazneZarizeni.Checked ||
                cbVybavaTempomat.Checked ||
                cbVybavaXenony.Checked ||
                !string.IsNullOrEmpty(txtVybavaJina1.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina2.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina3.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina4.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina5.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina6.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina7.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina8.Text) ||
                !string.IsNullOrEmpty(txtVybavaJina9.Text)
                ;
        }

        /// <summary>
        /// Forces all related child tab controls to bind.
        /// </summary>
        private void ForceAllChildTabControlsToBind()
        {
            // Remembers the tab the user is on, so it can be restored after every tab has been
            // visited.
            int index = tcSmluvniData.SelectedIndex;

            // Selecting each page in turn makes it be shown, which is what creates and binds the
            // controls on pages the user has never opened.
            for (int i = 0; i < tcSmluvniData.TabCount; i++)
            {
                tcSmluvniData.SelectTab(i);
            }

            // Restores the original selection so the forced walk through the tabs is invisible to
            // the user.
            tcSmluvniData.SelectTab(index);
        }

        /// <summary>
        /// Sends contract pdf file to CIS
        /// </summary>
        /// <param name="smlouva"></param>
        /// <param name="kodPojistovny"></param>
        /// <param name="pathToPDF"></param>
        private void SendPdfToCIS(EntitySMLOUVY smlouva, string kodPojistovny, string pathToPDF)
        {
            // Contracts whose policyholder birth number the validator treats as a test value are
            // never sent. In that case PDF_NEZASLANO_DO_CIS is left as it was.
            if (RodneCisloValidator.IsTestRodneCislo(smlouva.POJISTNIK_RODNE_CISLO))
            {
                return;
            }

            try
            {
                ConfigLogger.Instance.LogInfo("Zasílám PDF smlouvy do CIS");
                // Reset before the action runs, so a true value left over from an earlier action
                // cannot mark this PDF as delivered.
                HardWorkerAction.Success = false;
                var action = new ActionSendFileToCIS(smlouva.SMLOUVA_CISLO, kodPojistovny, pathToPDF, "Smlouva");
                var splashScreen = new HelperSplashScreen();
                splashScreen.RunWorkerAction(action);
                // The not-sent flag is the inverse of the action's shared success flag. A failed
                // upload leaves the contract flagged for a later resend.
                smlouva.PDF_NEZASLANO_DO_CIS = !HardWorkerAction.Success;
            } 
            catch
            {
                // Records the same not-sent state on failure before rethrowing, so the caller's
                // catch sees an entity that reflects the outcome.
                smlouva.PDF_NEZASLANO_DO_CIS = !HardWorkerAction.Success;
                throw;
            }            
        }

        /// <summary>
        /// Sends the contract data through a splash-screen worker action. Unlike the PDF upload, it
        /// checks for an empty birth number before asking the test-number validator. It records no
        /// success flag on the entity.
        /// </summary>
        private static void SendSmlouvaDataToCIS(EntitySMLOUVY entity)
        {
            if (!string.IsNullOrEmpty(entity.POJISTNIK_RODNE_CISLO) && RodneCisloValidator.IsTestRodneCislo(entity.POJISTNIK_RODNE_CISLO))
            {
                return;
            }

            ConfigLogger.Instance.LogInfo("Zasílám smluvní data do CIS");
            var splashScreen = new HelperSplashScreen();
            splashScreen.RunWorkerAction(new ActionSendSmlouvaDataToCIS(entity));
        }

        /// <summary>
        /// Validate and save data contract data
        /// </summary>
        private void ValidateAndSaveContractData(object sender, EventArgs e)
        {
            // Re-entry guard: a second click while SaveContractData is still running is ignored.
            if (_saveInProgress)
            {
                return;
            }
            // Order of checks: mandatory fields first, then the computer clock against a remote
            // date, then the insurance start date. Any failure stops the save before the entity is
            // touched.
            if (!CheckAllMandatoryFieldsValues())
            {
                return;
            }
            // Only the Invalid and ValidationFailed results block the save. Any other result falls
            // through to the start-date check.
            switch (RemoteDateValidator.ValidateLocalDate())
            {
                case RemoteDateValidatorResult.Invalid:
                    ShowErrorMessage("Smlouva nemůže být uložena z důvodu špatného nastavení data nebo času na Vašem počítači. Nastavte prosím správné datum a opakujte uložení smlouvy.", Constants.CaptionAutoVip, this);
                    return;
                case RemoteDateValidatorResult.ValidationFailed:
                    ShowErrorMessage("Během kontroly aktuálního data nastala chyba. Zkontrolujte prosím Vaše internetové připojení.", Constants.CaptionAutoVip, this);
                    return;
            }
            DateTime datumPocatekPojisteni;
            // The start-date rule is applied only when the text parses as a date. Unparseable text
            // is not rejected here.
            if (HelperDateTime.IsValidDate(txtDatumPocatekPojisteni.Text, out datumPocatekPojisteni))
            {
                if(!HelperValidation.VerifyDatumPocatekPojisteni(datumPocatekPojisteni, this, null))
                {
                    return;
                }
            }

            SaveContractData(sender, e);
        }

        /// <summary>
        /// Saves the contract once the checks of ValidateAndSaveContractData have passed.
        /// </summary>
        private void SaveContractData(object sender, EventArgs e)
        {
            // Decides the whole save path. API insurers skip local PDF generation and
            // contract-number bookkeeping and are stored through SaveContractThroughAutoAPI.
            bool jeProVypocetPouzitAPI = HelperApiCapabilities.IsCalculatedThroughApi(_pojistovna);

            // In the test build this only informs the user which path the save will take. The save
            // itself still continues.
            if(GlobalSettings.TestovaciVerze())
            {
                if(jeProVypocetPouzitAPI)
                {
                    ShowInfoMessage("Pouze SIMULACE testovací verze!\n\nSmlouva bude uložena přes Autopojištění API.", "Uložení smlouvy přes Autopojištění API");
                } 
                else
                {
                    ShowInfoMessage("Pouze SIMULACE testovací verze!\n\nSoubory a smlouvy jsou v ostré verzi odeslány na server", "Uložení smlouvy a automatické odeslání dokumentů");
                }
                
            }

            //Bug 31100
            if (_params.ContainsKey(Constants.ParamVyvozniRZ) && _params.AsBoolean(Constants.ParamVyvozniRZ))
            {
                // Shown only when the export-plate parameter is present and true. The save
                // continues after the message.
                ShowInfoMessage("Tisk smlouvy a zelené karty u vývozních RZ je možný až po zaplacení pojistného!");
            }

            try
            {
                // Set before any work so FormClosed will not cancel context changes while the save
                // is running. Every exit path below resets it.
                _saveInProgress = true;
                WasReportParametersError = false;

                // Every save gets a fresh GUID, even when the same entity is saved again after a
                // failure.
                Entity.GUID = Guid.NewGuid();
                Entity.DATUM_KONEC_POJISTENI = dtpKonecPojisteni.Value;
                Entity.KORESP_ADRESA_STEJNA = cbKorespAdresaStejnaJakoPojistnik.Checked;
                Entity.POJISTNIK_PLATCE_DPH = GetComboBool(cmbPojistnikPlatceDPH);
                Entity.VLASTNIK_PLATCE_DPH = GetComboBool(cmbVlastnikPlatceDPH);
                Entity.DRZITEL_PLATCE_DPH = GetComboBool(cmbDrzitelPlatceDPH);
                string pathToPDF = null;

                // For non-API insurers the merged contract PDF is produced locally. A null path
                // means report preparation failed, so the save is abandoned with the flag cleared.
                if (!jeProVypocetPouzitAPI)
                {
                    pathToPDF = PrepareReportsAndGenerateMergedPDF(sender, e);
                    if (pathToPDF == null)
                    {
                        _saveInProgress = false;
                        return;
                    }
                    // The green card is downloaded only when compulsory liability cover is part of
                    // the contract.
                    if (_flags.ContainsPovinne)
                    {
                         Entity.PATH_TO_PDF_ZELENA_KARTA = HelperDownloadZelenaKarta.DownloadZelenaKartaFromApi(Entity, null, true);
                    }
                }

                // Photo status starts empty and is overwritten by the rules below in order. The
                // later rules win. With more than 30 days since first registration and none of the
                // matching covers, it stays empty.
                Entity.FOTOGRAFIE_STAV = string.Empty;
                Entity.SMLOUVA_STAV = Constants.TextSmlouvaNezaslanaDoCIS;
                Entity.DATUM_ULOZENI_SMLOUVY = System.DateTime.Now;
                Entity.TESTOVACI_VERZE = GlobalSettings.TestovaciVerze();
                // Days since the vehicle first went into service. The 30-day threshold below
                // decides whether inspection photos are required.
                var pocetDniMeziDneskatAOd1RegistraceVozidla = HelperDateTime.DaysBetweenNowAndThen(_params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu));

                // True when the only main cover is compulsory liability. Supplementary cover is
                // not considered here, so liability plus supplementary still counts as liability
                // only.
                var jenPovinne = _flags.ContainsPovinne && !_flags.ContainsHavarijni && !_flags.ContainsCelniSklo;

                // Example: a car registered 10 days ago gets "need not be sent" whatever the
                // cover. A 100-day-old car with liability only also gets it.
                if(jenPovinne || pocetDniMeziDneskatAOd1RegistraceVozidla <= 30)
                {
                    Entity.FOTOGRAFIE_STAV = Constants.TextFotografieNemusiBytZaslany;
                }

                // Accident or windscreen cover on a car older than 30 days overrides the previous
                // rule. For example, 100 days with accident cover means photos must be sent.
                if (_flags.ContainsHavarijni || _flags.ContainsCelniSklo)
                {
                    if (pocetDniMeziDneskatAOd1RegistraceVozidla > 30)
                    {
                         Entity.FOTOGRAFIE_STAV = Constants.TextFotografieMusiBytZaslany;
                    }
                }

                // VTP_STAV is 1 for CSOB and 0 for every other insurer.
                if (_pojistovna == EnumPojistovna.CSOB)
                {
                    Entity.VTP_STAV = 1;
                }
                else
                {
                    //bug 36855
                    Entity.VTP_STAV = 0;
                }

                // AXA only: supplementary cover with a positive annual premium for wildlife
                // collision, natural events or theft, on a car older than 30 days, also forces the
                // photo requirement. A zero premium for a selected risk does not count.
                var axa_vandalismus_podminky_spln = Entity.KOD_POJISTOVNY == EnumPojistovna.AXA.ToString() && _flags.ContainsDoplnkove &&
                    ((_flags.ContainsStretSeZveri && _params.PojistneRocniCastkaStretSeZveri > 0) || (_flags.ContainsZivelneUdalosti && _params.PojistneRocniCastkaZivelnaUdalost > 0) || (_flags.ContainsOdcizeniVozidla && _params.PojistneRocniCastkaOdcizeniVozidla > 0))
                    && pocetDniMeziDneskatAOd1RegistraceVozidla > 30;
                
                if(axa_vandalismus_podminky_spln)
                {
                    Entity.FOTOGRAFIE_STAV = Constants.TextFotografieMusiBytZaslany;
                }

                // Tracks whether the contract was stored. Only a stored contract is committed and
                // leads to the reports.
                var uloženaSmlouva = false;

                if (jeProVypocetPouzitAPI)
                {
                    uloženaSmlouva = SaveContractThroughAutoAPI();   
                }
                else
                {
                    // The non-API path is treated as stored from here on. The early return below
                    // is its only failure exit.
                    uloženaSmlouva = true;

                    // Number bookkeeping and CIS sending are skipped when there is no contract
                    // number or when the number equals the literal compared here.
                    if (!string.IsNullOrEmpty(Entity.SMLOUVA_CISLO) && Entity.SMLOUVA_CISLO != "5111111111")
                    {
                        // Marks the number as used for this insurer. A null result means no
                        // matching record was found, which aborts the save with an error and a log
                        // entry.
                        EntityCISLA_SMLUV cislosmlouvy = HelperCislaSmluv.MarkAsUsedContractNumber(DbContext, _pojistovna.ToString(), Entity.SMLOUVA_CISLO);

                        if (cislosmlouvy == null)
                        {
                            ShowErrorMessage(Constants.ErrorMessageContractNumberReleaseFailed);
                            LogError(string.Format("EntityCISLA_SMLUV nenalezena. Číslo smlouvy: {0} Pojišťovna: {1}",Entity.SMLOUVA_CISLO,_pojistovna.ToString()));
                            _saveInProgress = false;
                            return;
                        }

                        // CIS sending happens only with an internet connection. Offline contracts
                        // keep the "not sent to CIS" state set above.
                        if (HelperInternet.IsConnected())
                        {
                            FormSmlouva.SendSmlouvaDataToCIS(Entity);
                            SendPdfToCIS(Entity, _pojistovna.ToString(), pathToPDF);
                        }
                    }
                }

                // When the API save reports failure, nothing is committed and the form stays open.
                // The flag is then reset below.
                if (uloženaSmlouva)
                {
                    //Bug 41645
                    var pruvodce = GetFormPruvodce(false);
                    // Clears the guide form's detached entity now that the contract is stored.
                    pruvodce.SetDetachedEntity(null);

                    //Bug 59032
                    if (pruvodce.PuvodDatVNP)
                    {
                        // When the data came from a VNP record, that record is cancelled without a
                        // further prompt. A failed cancellation only warns the user and does not
                        // stop the save.
                        try
                        {
                            var seznamVNP = GetFormSeznamVNP(true);
                            var saveResult = seznamVNP.StornoVNP(pruvodce.EntityVNP, false);

                            if (!saveResult)
                            {
                                MessageBox.Show(this, string.Format("Vozidlo na ploše {0} {1} ({2}) se nepodařilo stornovat. Vozidlo je nutno manuálně stornovat na přehledu VNP!!!",
                                            Entity.VOZIDLO_TOVARNI_ZNACKA, Entity.VOZIDLO_TYP_MODEL, Entity.VOZIDLO_SPZ), "AutoVIP.NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        finally
                        {
                            //Vždycky uvolnit z důvodu paměti - v EntitySMLOUVY je připojena i EntityVNP (vlastnost VNP)
                            pruvodce.PuvodDatVNP = false;
                            // Runs even if the cancellation throws, so the guide never keeps a
                            // reference to the VNP entity after the save.
                            pruvodce.EntityVNP = null;
                        }
                    }

                    // Commits the context only after all entity changes and the VNP handling, so
                    // one save writes everything at once.
                    SaveContextDataChanges();

                    // Log files are sent automatically when report preparation flagged a parameter
                    // error, even though the contract was saved.
                    if (WasReportParametersError)
                    {
                        HelperLogs.AutoSendLogFiles(null, true);
                    }

                    // Opens the reports view for the saved contract. This is the normal end of a
                    // successful save.
                    NavigateToReports(sender, e);

                }

                _saveInProgress = false;
            }
            catch (Exception ex)
            {
                // Any exception discards the uncommitted context changes, logs the error and
                // clears the guard, so the user can try again.
                ShowErrorMessage(Constants.ErrorMessageSavingDataFailed);
                CancelContextDataChanges();
                LogException(ex);
                _saveInProgress = false;
            }
        }

        #region Vinkulace

        /// <summary>
        /// Shows the equipment tab and enables the vinkulace controls only when accident cover is
        /// present. Without it, equipment is forced to "Ne", the tab is removed and the controls
        /// are disabled.
        /// </summary>
        public void CheckControlsHAV()
        {

            if (_flags.ContainsHavarijni)
            {
                // The check stops the tab from being added twice when this runs more than once.
                if (!tcSmluvniData.TabPages.Contains(tabVybava))
                {
                    tcSmluvniData.TabPages.Add(tabVybava);
                }

                // For an existing entity the stored equipment answer drives the radio buttons.
                // When VYBAVA is null the buttons keep their current state.
                if (_isAttached)
                {
                    if (Entity.VYBAVA != null)
                    {
                        rbVybavaAno.Checked = (bool)Entity.VYBAVA;
                        rbVybavaNe.Checked = !(bool)Entity.VYBAVA;
                    }
                }

                // Vinkulace controls stay disabled for Direct and Kooperativa even with accident
                // cover.
                var enabled = _pojistovna != EnumPojistovna.DIRECT
                            && _pojistovna != EnumPojistovna.KOOPERATIVA
                            ;

                SetVinkulaceControlsEnabled(enabled);

            }
            else
            {
                // Forcing "Ne" before removing the tab keeps the hidden equipment answer
                // consistent with the missing cover.
                rbVybavaNe.Checked = true;
                tcSmluvniData.TabPages.Remove(tabVybava);

                SetVinkulaceControlsEnabled(false);
            }
        }

        #endregion

        /// <summary>
        /// Entry point that loads the form state. It must run before SetContractStartEndDates and
        /// the event handlers, because they read _params, _flags and Entity set here.
        /// </summary>
        public void SetInitialFormData(
            EntitySMLOUVY entity,
            EnumPojistovna pojistovna,
            ObjectDictionary data,
            Common.Flags flags,
            RozhodnaDobaCollection rozhodnaDobaPOVCollection,
            RozhodnaDobaCollection rozhodnaDobaHAVCollection,
            IEnumerable<ZohlednenaOsoba> zohledneneOsoby,
            CalculationResult calculationResult,
            bool isAttached)
        {
            // The IC mask is set from the data argument, because _params has not been assigned yet
            // at this point.
            _isAttached = isAttached;
            _zohledneneOsoby = zohledneneOsoby;
            //ic maska podle typupojistnika
            SetICMaskByTypPojistnika(data.ParamTypPojistnika);

            // An attached entity is deep-copied, so form edits do not change the caller's instance
            // until the save. A new entity is used directly.
            Entity = isAttached
                ? CreateDeepCopyEntitySmlouvy(entity)
                : entity;

            SetupEntity(false);

            // New contracts default to a correspondence address that matches the policyholder's.
            if (!isAttached)
            {
                Entity.KORESP_ADRESA_STEJNA = true;
            }
            _pojistovna = pojistovna;
            _params = data;
            _flags = flags;
            _rozhodneDobyPov = rozhodnaDobaPOVCollection;
            _rozhodneDobyHav = rozhodnaDobaHAVCollection;
            _calculationResult = calculationResult;

            // Reads the VAT-payer value from the entity argument. A null or false value selects
            // "NE".
            SetComboIndexFromText(cmbPojistnikPlatceDPH, entity.POJISTNIK_PLATCE_DPH == true ? "ANO" : "NE", true);

            
            //bug 38196
            //nastavit Město ulice
            if (
                _params.ContainsKey(Constants.ParamVyvozniRZ) &&  //vyvozní rz
                _params.AsBoolean(Constants.ParamVyvozniRZ) &&
                _params.AsString(Constants.ParamPsc) == "99999")
            {
                // Export plate combined with postcode 99999: the city field becomes editable free
                // text labelled for city and state, and the automatic-prolongation label is
                // hidden.
                Entity.POJISTNIK_ADRESA_MESTO = string.Empty;
                gbPojistnikKorespAdresaMesto.Text = gbPojistnikAdresaMesto.Text = "Město, stát:";
                txtPojistnikAdresaMesto.Text = string.Empty;
                txtPojistnikAdresaMesto.Enabled = true;

                lblAutomatickaProlongace.Visible = false;

            }
            else
            {
                // Otherwise the city comes from the calculation parameters and is read-only, so it
                // cannot differ from the postcode used for the premium.
                gbPojistnikKorespAdresaMesto.Text = gbPojistnikAdresaMesto.Text = "Město";
                txtPojistnikAdresaMesto.Text = (string)_params[Constants.ParamMesto];
                txtPojistnikAdresaMesto.Enabled = false;
                lblAutomatickaProlongace.Visible = true;
            }

            // The postcode is always taken from the calculation parameters, in both branches
            // above.
            txtPojistnikAdresaPSC.Text = (string)_params[Constants.ParamPsc];

            // For an existing form, owner and holder are preset as the same as the policyholder.
            // The name copying below depends on these radio buttons.
            if (!FormIsNew)
            {
                if (rbVlastnikStejnyJakoPojistnik != null) { rbVlastnikStejnyJakoPojistnik.Checked = true; }
                if (rbDrzitelStejnyJakoPojistnik != null) { rbDrzitelStejnyJakoPojistnik.Checked = true; }
            }

            // Nothing is copied when the parameters carry no first name. The name fields then keep
            // their current values.
            var jmeno = _params.AsString(Constants.ParamPojistnikJmeno);

            if (!string.IsNullOrEmpty(jmeno))
            {
                // Without a birth number, and unless the type is Cizinec, the name goes into the
                // company field. A natural person gets "first last", for example "Jan" and "Novák"
                // give "Jan Novák". A legal person gets the name alone.
                if (string.IsNullOrEmpty(Entity.POJISTNIK_RODNE_CISLO) && (EnumPojistnik)_params.AsEnum(Constants.ParamTypPojistnika) != EnumPojistnik.Cizinec)
                {
                    //Bug 12755 - u pravnických osob nelze vynechat pole vlastník.
                    //Tzn. u pravnických osob, kde je vlastník shodný jako pojistník musíme doplnit do vlastník obchodní název
                    var nazev = _params.AsBoolean(Constants.ParamPojistnikPravnickaOsoba)
                                    ? jmeno
                                    : string.Format("{0} {1}", jmeno, _params.AsString(Constants.ParamPojistnikPrijmeni));
                    Entity.POJISTNIK_NAZEV_FIRMY = nazev;
                    txtPojistnikFirma.Text = nazev;
                    if (rbVlastnikStejnyJakoPojistnik != null && rbVlastnikStejnyJakoPojistnik.Checked)
                    {
                        Entity.VLASTNIK_NAZEV_FIRMY = nazev;
                        txtVlastnikFirma.Text = nazev;
                    }
                    if (rbDrzitelStejnyJakoPojistnik != null && rbDrzitelStejnyJakoPojistnik.Checked)
                    {
                        Entity.DRZITEL_NAZEV_FIRMY = nazev;
                        txtDrzitelFirma.Text = nazev;
                    }
                }
                else
                {
                    var prijmeni = _params.AsString(Constants.ParamPojistnikPrijmeni);
                    Entity.POJISTNIK_JMENO = jmeno;
                    Entity.POJISTNIK_PRIJMENI = prijmeni;
                    txtPojistnikJmeno.Text = jmeno;
                    txtPojistnikPrijmeni.Text = prijmeni;
                    if (rbVlastnikStejnyJakoPojistnik != null && rbVlastnikStejnyJakoPojistnik.Checked)
                    {
                        Entity.VLASTNIK_JMENO = jmeno;
                        Entity.VLASTNIK_PRIJMENI = prijmeni;
                        txtVlastnikJmeno.Text = jmeno;
                        txtVlastnikPrijmeni.Text = prijmeni;
                    }
                    if (rbDrzitelStejnyJakoPojistnik != null && rbDrzitelStejnyJakoPojistnik.Checked)
                    {
                        Entity.DRZITEL_JMENO = jmeno;
                        Entity.DRZITEL_PRIJMENI = prijmeni;
                        txtDrzitelJmeno.Text = jmeno;
                        txtDrzitelPrijmeni.Text = prijmeni;
                    }


                }
            }

            // For Cizinec the ID number is free text. Otherwise the mask requires exactly nine
            // digits.
            if ((EnumPojistnik)_params.AsEnum(Constants.ParamTypPojistnika) == EnumPojistnik.Cizinec)
            {
                gbCisloOp.Text = "Číslo průkazu:";
                txtPojistnikCisloOP.Mask = string.Empty;
            }
            else
            {
                gbCisloOp.Text = "Číslo OP:";
                txtPojistnikCisloOP.Mask = "000000000";
            }

            //Bug 33218
            if (this._pojistovna == EnumPojistovna.AXA)
            {
                // For AXA the correspondence address is forced to match the policyholder's, and
                // the user cannot change it.
                this.cbKorespAdresaStejnaJakoPojistnik.Enabled = false;
                this.cbKorespAdresaStejnaJakoPojistnik.Checked = true;
            }
            else
            {
                this.cbKorespAdresaStejnaJakoPojistnik.Enabled = true;
            }
        }

        /// <summary>
        /// Set contract start and end dates
        /// based on initial data
        /// </summary>
        public void SetContractStartEndDates()
        {
            // The end date is derived only from the start date parameter. The time-of-day input is
            // not used here.
            var datumPocatekPojisteni = _params.AsDateTime(Constants.ParamDatumPocatekPojisteni);

            // Export plates get one month minus one day. When the next month is shorter, AddMonths
            // clamps first: a start on the 31st before a 30-day month gives the 30th, and then the
            // 29th.
            if (_params.ContainsKey(Constants.ParamVyvozniRZ) && _params.AsBoolean(Constants.ParamVyvozniRZ))
            {
                /*
                 * U vývozní RZ je platnost smlouvy 1 měsíc (na cca 31 dní)
                 * Platnost: od 12.2.2015 0:00 do 11.3.2015 24:00
                 */

                dtpKonecPojisteni.Value = datumPocatekPojisteni.AddMonths(1).AddDays(-1);
            }
            else
            {
                // Standard contracts end on the same calendar day a year later. A start on 29
                // February gives 28 February.
                dtpKonecPojisteni.Value = datumPocatekPojisteni.AddYears(1);
            }
        }

        /// <summary>
        /// Gets or sets current contract entity
        /// </summary>
        public EntitySMLOUVY Entity { get; private set; }

        /// <summary>
        /// Read-only access to the form's entity model context, which is also passed to the
        /// contract-number helper during the save.
        /// </summary>
        public EntitiesModel DbContext
        {
            get { return _dbContext; }
        }

        #region Form events

        private void OnControlDataRefresh(object sender, EventArgs e)
        {
            // Refreshes the data provider so bound controls show values written straight into
            // Entity by the handlers below.
            objectDataProvider.Refresh();
        }

        private void OnTextChangedFirstLetterToUpper(object sender, EventArgs e)
        {
            // Ignored while the form is loading or closing and for disabled boxes, so programmatic
            // text changes are not capitalised.
            var textBox = sender as TextBox;
            if (textBox == null || FormIsLoadingOrClosing || !textBox.Enabled) return;

            // Acts only on the first typed character, so later edits and pasted longer text are
            // left untouched.
            if (textBox.Text.Length == 1)
            {
                // Upper-cases the first letter using Czech culture. The Select call moves the
                // caret past the new character, because replacing Text would otherwise move it
                // back to the start.
                textBox.Text = textBox.Text[0].ToString(GlobalSettings.GetCultureInfoCzech()).ToUpper();
                textBox.Select(2, 1);
            }
        }

        private void OnMaskedTextChangedFirstLetterToUpper(object sender, EventArgs e)
        {
            var maskedTextBox = sender as MaskedTextBox;
            if (maskedTextBox == null || FormIsLoadingOrClosing || !maskedTextBox.Enabled) return;

            if (maskedTextBox.Text.Length == 1)
            {
                maskedTextBox.Text = maskedTextBox.Text[0].ToString(GlobalSettings.GetCultureInfoCzech()).ToUpper();
                maskedTextBox.Select(2, 1);
            }
        }

        private void OnDateValueChanged(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing) return;

            // Nothing is sent while the form is hidden, because SendKeys would go to whatever
            // window has focus.
            if(!this.Visible)
            {
                return;
            }

            // Bug 15938
            SendKeys.Send(".");

            // Stores the start time as two-digit hours and minutes. For example, 7 hours 5 minutes
            // becomes "07:05".
            if (Entity != null)
            {
                Entity.CAS_POCATEK_POJISTENI = string.Format("{0:00}:{1:00}", dtpPocatekPojisteniTime.Value.TimeOfDay.Hours, dtpPocatekPojisteniTime.Value.TimeOfDay.Minutes);
            }
        }

        /// <summary>
        /// Pressing Enter in a date picker sends the same period keystroke as the value-change
        /// handler.
        /// </summary>
        private void OnDateTimePickerKeyDown(object sender, KeyEventArgs e)
        {
            if (FormIsLoadingOrClosing) return;

            if (!this.Visible)
            {
                return;
            }

            // Bug 15938
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send(".");
            }
        }

        private void OnMaskedTextBoxEnter(object sender, EventArgs e)
        {
            var maskedTextBox = sender as MaskedTextBox;

            // Only keyboard entry selects all the text. With a mouse button down, the click
            // handler places the caret instead.
            if (maskedTextBox == null || MouseButtons != MouseButtons.None) return;
                
            // BeginInvoke defers SelectAll until focus handling finishes, otherwise the default
            // caret placement would undo the selection.
            BeginInvoke(new MethodInvoker(maskedTextBox.SelectAll));
        } 

        /// <summary>
        /// Moves the caret to the start of an empty masked box, then applies the shared caret
        /// correction.
        /// </summary>
        private void OnMaskedTextBoxClick(object sender, EventArgs e)
        {
            var maskedTextBox = sender as MaskedTextBox;

            if (maskedTextBox != null)
            {
                // The current format is saved so the temporary switch below can be undone.
                var tempMask = maskedTextBox.TextMaskFormat;
                var tempShown = false;

                if (maskedTextBox.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
                {
                    // without literals and prompt characters the text of an empty box has zero length
                    maskedTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    tempShown = true;
                }

                // With literals and prompts excluded, a length of zero means the user has typed
                // nothing yet.
                if (maskedTextBox.Text.Length == 0)
                {
                    // masked textbox is empty, set cursor to home
                    SendKeys.Send("{HOME}");
                }

                // Restores the original format, so bindings keep reading text in the format they
                // expect.
                if (tempShown)
                {
                    maskedTextBox.TextMaskFormat = tempMask;
                }

                HelperControl.FixMaskedTextBoxCarretPosition(this, maskedTextBox);
            }
        }

        

        /// <summary>
        /// Same as the plain click handler, except that masks starting with "+" skip the Home key
        /// and use the phone-specific caret correction.
        /// </summary>
        private void OnPhoneMaskedTextBoxClick(object sender, EventArgs e)
        {
            var maskedTextBox = sender as MaskedTextBox;

            if (maskedTextBox != null)
            {
                var tempMask = maskedTextBox.TextMaskFormat;
                var tempShown = false;

                if (maskedTextBox.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
                {
                    // without literals and prompt characters the text of an empty box has zero length
                    maskedTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    tempShown = true;
                }

                // Masks with a leading "+" keep the caret away from the start, so the Home key is
                // sent only for other masks.
                if (maskedTextBox.Text.Length == 0 && !maskedTextBox.Mask.StartsWith("+"))
                {
                    // masked textbox is empty, set cursor to home
                    SendKeys.Send("{HOME}");
                }

                if (tempShown)
                {
                    maskedTextBox.TextMaskFormat = tempMask;
                }

                if (maskedTextBox.Mask.StartsWith("+"))
                {
                    HelperControl.FixPhoneMaskedTextBoxCarretPosition(this, maskedTextBox);
                }
                else
                {
                    HelperControl.FixMaskedTextBoxCarretPosition(this, maskedTextBox);
                }
            }
        }

        /// <summary>
        /// Load initialises the form with FormIsLoading set, so handlers that test
        /// FormIsLoadingOrClosing ignore the control changes made during setup.
        /// </summary>
        private void FormSmlouva_Load(object sender, EventArgs e)
        {
            FormIsLoading = true;
            try
            {
                InitializeForm();
            }
            finally
            {
                // Cleared in finally, so a failed initialisation does not leave every handler
                // disabled.
                FormIsLoading = false;
            }
        }

        /// <summary>
        /// Runs each time the form becomes visible. Initialisation happens here only when Load has
        /// not already done it.
        /// </summary>
        private void FormSmlouva_VisibleChanged(object sender, EventArgs e)
        {
            //Bug 46876
            if (Visible)
            {
                try
                {
                    if (!FormInitialized)
                    {
                        InitializeForm();
                    }

                    // Bug 13152 - ActiveControl long first focused on the top, move to bottom afterwards
                    if (tcSmluvniData.SelectedTab == tabSmlouva)
                    {
                        // On the contract tab the focus starts in the place-of-signing field.
                        ActiveControl = txtMistoUzavreni;
                    }

                    if (!FormIsNew)
                    {
                        //Nastavení hodnot z databáze a nastavení viditelnosti uživ. prvků
                        SetControlsByTypPojistnika();
                        // For existing contracts, controls are configured from the stored
                        // policyholder type, and the CSOB-specific section is shown or hidden.
                        SetCsobPojistnyZajemVisibility();
                    }

                    // A null stored value means the correspondence address is the same as the
                    // policyholder's.
                    cbKorespAdresaStejnaJakoPojistnik.Checked = Entity.KORESP_ADRESA_STEJNA ?? true;

                    //Bug 30222.
                    if (Entity.POJISTNIK_PLATCE_DPH == true)
                    {
                        // A policyholder who pays VAT must enter a tax ID, so the field becomes
                        // mandatory and enabled.
                        this.SetControlMandatoryAndEnabled(txtPojistnikDIC, true, true);
                    }
                }
                finally
                {
                    // Hides the splash screen even when initialisation throws, so it is never left
                    // on screen.
                    HelperImageSplashScreen.Hide();
                }
            }
        }

        /// <summary>
        /// Closing discards uncommitted changes unless a save is running. A finished save has
        /// already committed, and a failed one has already cancelled.
        /// </summary>
        private void FormSmluvni_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_saveInProgress)
            {
                CancelContextDataChanges();
            }
        }

        /// <summary>
        /// Opens the detail dialog modally, using the same calculation parameters as this form.
        /// </summary>
        private void btnDetailyDOP_Click(object sender, EventArgs e)
        {
            var formDetailyDOP = new FormDetailyDOP(_params);
            formDetailyDOP.ShowDialog();
        }

        /// <summary>
        /// Each policyholder Leave handler copies the new value to the correspondence address,
        /// holder and owner that are marked as the same as the policyholder, then refreshes the
        /// bindings.
        /// </summary>
        private void txtPojistnikJmeno_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            // The value is copied as typed, with no trimming or validation.
            var valueToFill = txtPojistnikJmeno.Text;

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_JMENO = valueToFill;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_JMENO = valueToFill;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_JMENO = valueToFill;
            }

            OnControlDataRefresh(sender, e);
        }

        private void txtPojistnikPrijmeni_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            var valueToFill = txtPojistnikPrijmeni.Text;

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_PRIJMENI = valueToFill;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_PRIJMENI = valueToFill;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_PRIJMENI = valueToFill;
            }

            OnControlDataRefresh(sender, e);
        }

        private void txtPojistnikAdresaUlice_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            var valueToFill = txtPojistnikAdresaUlice.Text;

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_ULICE = valueToFill;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_ADRESA_ULICE = valueToFill;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_ADRESA_ULICE = valueToFill;
            }

            OnControlDataRefresh(sender, e);
        }

        private void txtPojistnikAdresaUliceCP_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            var valueToFill = txtPojistnikAdresaUliceCP.Text;

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_ULICE_CP = valueToFill;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_ADRESA_ULICE_CP = valueToFill;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_ADRESA_ULICE_CP = valueToFill;
            }

            OnControlDataRefresh(sender, e);
        }

        private void txtPojistnikAdresaMesto_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            var valueToFill = txtPojistnikAdresaMesto.Text;

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_MESTO = valueToFill;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_ADRESA_MESTO = valueToFill;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_ADRESA_MESTO = valueToFill;
            }

            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Besides the postcode, each linked address also takes the policyholder's sector value, so
        /// postcode and sector stay paired.
        /// </summary>
        private void txtPojistnikAdresaPSC_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            var valueToFill = txtPojistnikAdresaPSC.Text;

            if (cbKorespAdresaStejnaJakoPojistnik.Checked)
            {
                Entity.KORESP_ADRESA_PSC = valueToFill;
                Entity.KORESP_ADRESA_CZECH_SECTOR = Entity.POJISTNIK_ADRESA_CZECH_SECTOR;
            }
            if (rbDrzitelStejnyJakoPojistnik.Checked)
            {
                Entity.DRZITEL_ADRESA_PSC = valueToFill;
                Entity.DRZITEL_ADRESA_CZECH_SECTOR = Entity.POJISTNIK_ADRESA_CZECH_SECTOR;
            }
            if (rbVlastnikStejnyJakoPojistnik.Checked)
            {
                Entity.VLASTNIK_ADRESA_PSC = valueToFill;
                Entity.VLASTNIK_ADRESA_CZECH_SECTOR = Entity.POJISTNIK_ADRESA_CZECH_SECTOR;
            }

            OnControlDataRefresh(sender, e);
        }

        /// <summary>
        /// Clears an invalid email and shows an error when the field loses focus. The refresh runs
        /// in both cases.
        /// </summary>
        private void txtPojistnikEmail_Leave(object sender, EventArgs e)
        {
            if (FormIsLoadingOrClosing)
            {
                return;
            }

            var mail = txtPojistnikEmail.Text;
            
            //Bug 31932 - Pokud je mail špatně, vypíše chybové hlášení a zamaže textové pole
            if (!StringValidator.IsValidEmail(mail))
            {
                // Clearing the field means an invalid address never stays in the control.
                ShowErrorMessage(Constants.ErrorMessageEmailInvalid);
                txtPojistnikEmail.Clear();
            }

            OnControlDataRefresh(sender, e);
        }

        #endregion

    }
}
