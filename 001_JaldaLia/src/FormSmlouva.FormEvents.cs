/*
 * Prepares FormSmlouva, turns Entity fields and control values into display texts, checks
 * mandatory fields and builds one merged PDF for the contract. InitializeForm sets control
 * visibility, default combo selections and info labels from _params, _flags and _pojistovna.
 * PrepareReportsAndGenerateMergedPDF clears the shared _mergeFiles list and adds one generated
 * file per report that the insurer and flags call for. It then merges them into a file in today's
 * working directory and stores that path on Entity. The Get... text helpers switch on
 * EnumPersonType and on ParamTypPojistnika, reading either Entity fields or form controls.
 * CheckAllMandatoryFieldsValues runs its own checks in a fixed order and stops at the first
 * failure, switching to the tab that holds it; the base class checks run only after all of these
 * pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Common;
using JaldaLia.Entities;
using JaldaLia.Properties;
using FastReport;
using Telerik.OpenAccess;

namespace JaldaLia
{
    public partial class FormSmlouva
    {
        /// <summary>
        /// Initializes the form, setting up controls and association for non-standard validation.
        /// </summary>
        private void InitializeForm()
        {
            // The try/finally sets FormInitialized to true whether setup finishes or throws part
            // way, so the flag does not show how far setup got.
            try
            {
                // Clears the save flag before any setup, so a form that is set up again does not
                // start in a saving state.
                _saveInProgress = false;

                // For Cizinec the gbRodneCislo group is hidden and gbPojistnikDatumNarozeniCizince
                // is shown instead; BringToFront raises it in the z-order of its parent.
                if (_params.ParamTypPojistnika == EnumPojistnik.Cizinec)
                {
                    gbRodneCislo.Visible = false;
                    gbPojistnikDatumNarozeniCizince.Visible = true;
                    gbPojistnikDatumNarozeniCizince.BringToFront();
                }

                // The korespondencni address controls are enabled only when KORESP_ADRESA_STEJNA
                // has a value and that value is false; null is treated the same as true and leaves
                // them disabled.
                SetControlsEnabledPojistnikKorespAdresa(Entity.KORESP_ADRESA_STEJNA != null && !Entity.KORESP_ADRESA_STEJNA.Value);
                SetControlsEnabledDrzitel(false);
                SetControlsEnabledVlastnik(false);
                CheckControlsHAV();
                // Selects "ANO" when POJISTNIK_PLATCE_DPH is true and "NE" when it is false or
                // null. The next two lines copy the resulting index to the Vlastnik and Drzitel
                // combos, so all three combos must list their items in the same order.
                SetComboIndexFromText(cmbPojistnikPlatceDPH,
                    Entity.POJISTNIK_PLATCE_DPH != null && Entity.POJISTNIK_PLATCE_DPH.Value ? "ANO" : "NE", true);

                cmbVlastnikPlatceDPH.SelectedIndex = cmbPojistnikPlatceDPH.SelectedIndex;
                cmbDrzitelPlatceDPH.SelectedIndex = cmbPojistnikPlatceDPH.SelectedIndex;
                // These are fixed default indexes, so reordering a combo's items changes what is
                // preselected. For example, index 1 in cmbZpusobPlatby maps to Poukazkou in
                // GetZpusobPlatby.
                cmbZpusobPlatby.SelectedIndex = 1;
                cmbDokladBonusPOV.SelectedIndex = 0;
                cmbDokladBonusHAV.SelectedIndex = 0;
                cmbVinkulace.SelectedIndex = 1;
                cmbVlastnikCizinecIcRc.SelectedIndex = 0;
                cmbDrzitelCizinecRc.SelectedIndex = 0;

                // The two dependent vinkulace combos are reset only when cmbVinkulace is enabled;
                // if it is disabled they keep whatever selection and colour they had.
                if (cmbVinkulace.Enabled)
                {
                    cmbVinkulacePouzitUdaje.SelectedIndex = 0;
                    cmbVinkulacePouzitUdaje.BackColor = GlobalSettings.BarvaPolickaPovinna;
                    SetControlMandatoryAndEnabled(cmbVinkulaceVeProspech, false, false);
                    SetControlMandatoryAndEnabled(cmbVinkulacePouzitUdaje, false, false);
                }

                // nazevTyp gets a short code for each listed EnumPojistnik value. Any other value
                // leaves it empty, so the label then starts with the comma. For example,
                // RodneCislo with PSC 11000 and town X gives "RČ,11000 X".
                EnumPojistnik parametrTypPojistnika = _params.ParamTypPojistnika;
                var nazevTyp = string.Empty;

                switch (parametrTypPojistnika)
                {
                    case EnumPojistnik.RodneCislo:
                        nazevTyp = "RČ";
                        break;
                    case EnumPojistnik.IC:
                    case EnumPojistnik.CizinecIC:
                        nazevTyp = "IČ";
                        break;
                    case EnumPojistnik.Cizinec:
                        nazevTyp = "DN";
                        break;
                }

                lblInfoLokalita.Text = $@"{nazevTyp},{Entity.POJISTNIK_ADRESA_PSC} {Entity.POJISTNIK_ADRESA_MESTO}";

                var lblInformativniLimityText = string.Empty;

                // The limits label stays empty when GetFormPruvodce(false) returns null or when no
                // Pojistovna object exists for _pojistovna. Otherwise both limits are read for
                // ParamLimitKodPOV and shown in millions.
                var pruvodce = GetFormPruvodce(false);
                if (pruvodce != null)
                {
                    Pojistovna pojistovnaObject = pruvodce.GetPojistovnaObject(_pojistovna);
                    if (pojistovnaObject != null)
                    {
                        var limitPovText = _params.ParamLimitKodPOV;
                        int limitZdraviCislo = pojistovnaObject.LimitZdravi(limitPovText);
                        int limitMajetekCislo = pojistovnaObject.LimitMajetek(limitPovText);
                        lblInformativniLimityText = $@"majetek {limitMajetekCislo}.mil.Kč, zdraví {limitZdraviCislo}.mil.Kč";
                    }
                }
                lblInfoPojistovnaLimity.Text = lblInformativniLimityText;

                // The spoluucast label is filled only for havarijni; without it the label keeps
                // its designer text.
                if (_flags.ContainsHavarijni)
                {
                    lblInfoSpoluucastHAV.Text = $@"{_params.AsString(Constants.ParamSpoluucastProcentHAV)} {_params.AsString(Constants.ParamSpoluucastCastkaHAV)} Kč";
                }

                var datumDoProvozu = _params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu);
                lblInfoDatumDoProvozuHAV.Text = datumDoProvozu.ToString(Constants.DateFormatSimple);

                // The rozhodna doba controls are enabled only when the product is included and the
                // value stored for the current insurer is above zero.
                SetControlsRozhodnaDobaMandatoryAndEnabledPOV(_flags.ContainsPovinne && _rozhodneDobyPov.GetFor(_pojistovna).Value > 0);
                SetControlsRozhodnaDobaMandatoryAndEnabledHAV(_flags.ContainsHavarijni && _rozhodneDobyHav.GetFor(_pojistovna).Value > 0);

                // The DOP details button is usable only when the doplnkove product is part of the
                // contract.
                btnDetailyDOP.Enabled = _flags.ContainsDoplnkove;

                SetControlsByTypPojistnika();

                SetCsobPojistnyZajemVisibility();
                SetKoopVybavaVozidlaVisibility();

                // The custom formats round to whole units and use the literal spaces to group
                // digits. The final 0 makes a zero amount still print a digit.
                lblInfoRocniPojistneDOP.Text = _params.PojistneRocniCastkaDOP.ToString("### ### ##0 Kč");
                lblInfoSplatkaDOP.Text = _params.PojistneSplatkaDOP.ToString("### ##0 Kč");


                // For insurers whose API cannot take a rozhodna doba, the bonus document is forced
                // to TextDleCKP. The commit handler is then called by hand with a null sender,
                // because setting the selection in code does not raise SelectionChangeCommitted.
                if (_flags.ContainsPovinne && CarInsuranceApi.Infrastructure.Capabilities.HelperApiCapabilities.CanSetRozhodnaDoba(_pojistovna) == false)
                {
                    SetComboIndexFromText(cmbDokladBonusPOV, Constants.TextDleCKP);
                    cmbDokladBonusPOV_SelectionChangeCommitted(null, new EventArgs());
                }

                if (_flags.ContainsHavarijni && CarInsuranceApi.Infrastructure.Capabilities.HelperApiCapabilities.CanSetRozhodnaDoba(_pojistovna) == false)
                {
                    SetComboIndexFromText(cmbDokladBonusHAV, Constants.TextDleCKP);
                    cmbDokladBonusHAV_SelectionChangeCommitted(null, new EventArgs());
                }
            }
            finally
            {
                FormInitialized = true;
            }
        }

        /// <summary>
        /// Adds the wrapper to the reports object from GetFormReports(true), the same object that
        /// GetHlavniSmlouvaReportComponent reads its report components from.
        /// </summary>
        private void AddReport(ReportWrapper report)
        {
            var reports = GetFormReports(true);
            reports.AddReport(report);
        }

        /// <summary>
        /// Enables/disables vinkulace controls.
        /// </summary>
        /// <param name="enable">Whether to enable vinkulace controls.</param>
        private void SetVinkulaceControlsEnabled(bool enable)
        {
            // All four vinkulace controls share one enabled state. Only enabling refills
            // cmbVinkulaceVeProspech from EnumVinkulace; disabling leaves its items as they were.
            cmbVinkulace.Enabled = enable;
            cmbVinkulaceVeProspech.Enabled = enable;
            cmbVinkulacePouzitUdaje.Enabled = enable;
            txtCisloLeaseUverSmlouvy.Enabled = enable;

            if (enable)
            {
                ListEnumToCombo(EnumVinkulace.Unknown, cmbVinkulaceVeProspech);
            }
        }

        /// <summary>
        /// Sets up current entity for editing or for user input.
        /// </summary>
        /// <param name="attach">Whether to attach the entity to the context.</param>
        private void SetupEntity(bool attach)
        {
            // Passes the current Entity to the overload that does the work.
            SetupEntity(Entity, attach);
        }

        /// <summary>
        /// Returns true only when all four conditions hold: ParamVyvozniRZ is missing or false, the
        /// pojistnik type is RodneCislo, the annual total is at least 1800, and the current local
        /// time is not after a fixed cutoff. For example, a total of 1799 gives false whatever the
        /// other conditions are.
        /// </summary>
        private bool IsKuponCppAllowed()
        {
            bool isNePrenesenoKlientemVozidloSpz = !((_params.ContainsKey(Constants.ParamVyvozniRZ) && _params.AsBoolean(Constants.ParamVyvozniRZ)));
            bool isFyzickaOsoba = _params.ParamTypPojistnika == EnumPojistnik.RodneCislo;
            bool jePojistneVyssiNez1500 = _params.PojistneRocniCastkaCelkova >= 1800;
            DateTime now = DateTime.Now;
            DateTime dateTo = new DateTime(2015, 4, 10);

            // DateTime.Compare returns zero or less when now is equal to or earlier than dateTo,
            // so the cutoff moment itself still counts as inside the period.
            bool isCorrectContractPeriod = DateTime.Compare(now, dateTo) <= 0;

            if (isNePrenesenoKlientemVozidloSpz)
            {
                if (isFyzickaOsoba)
                {
                    if (jePojistneVyssiNez1500)
                    {
                        if (isCorrectContractPeriod)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Divides the annual POV premium by the bonus coefficient for the insurer to get the value
        /// before the bonus. For example, 3000 with a coefficient of 0.75 gives 4000.
        /// </summary>
        private double GetBaseContractValuePOV(EnumPojistovna pojistovna)
        {
            var bonusKoef = GetBonusKoef(pojistovna, EnumPojisteni.Povinne, _params, _rozhodneDobyPov, _rozhodneDobyHav);
            var pojistneRocni = _params.PojistneRocniCastkaPOV;

            return pojistneRocni / bonusKoef;
        }

        /// <summary>
        /// Same calculation as the POV variant but with Havarijni and PojistneRocniCastkaHAV; both
        /// pass both rozhodne doby objects to GetBonusKoef.
        /// </summary>
        private double GetBaseContractValueHAV(EnumPojistovna pojistovna)
        {
            var bonusKoef = GetBonusKoef(pojistovna, EnumPojisteni.Havarijni, _params, _rozhodneDobyPov, _rozhodneDobyHav);
            var pojistneRocni = _params.PojistneRocniCastkaHAV;

            return pojistneRocni / bonusKoef;
        }

        private static string GetLimitTextPOV(int limit)
        {
            // For example, 100 gives "100. mil. Kč". Note the space before "Kč", which the limits
            // label in InitializeForm does not have.
            return $@"{limit}. mil. Kč";
        }

        /// <summary>
        /// Reads the text boxes rather than Entity, so the result includes edits that are not yet
        /// bound or saved.
        /// </summary>
        private string GetAdresaPojistnik()
        {
            return GetFormatAddressText(txtPojistnikAdresaUlice.Text, txtPojistnikAdresaUliceCP.Text, txtPojistnikAdresaMesto.Text, txtPojistnikAdresaPSC.Text);
        }

        private string GetAdresaPojistnikKontakt()
        {
            return GetFormatAddressText(txtPojistnikKorespAdresaUlice.Text, txtPojistnikKorespAdresaUliceCP.Text, txtPojistnikKorespAdresaMesto.Text, txtPojistnikKorespAdresaPSC.Text);
        }

        private string GetAdresaDrzitel()
        {
            return GetFormatAddressText(txtDrzitelAdresaUlice.Text, txtDrzitelAdresaUliceCP.Text, txtDrzitelAdresaMesto.Text, txtDrzitelAdresaPSC.Text);
        }

        private string GetOpravnenaOsobaText()
        {
            // Trim removes only outer spaces left by empty parts. For example, an empty titul
            // gives "Jmeno Prijmeni", while an empty jmeno leaves a double space in the middle.
            return $@"{txtPojistnikOpravnenaOsobaTitul.Text} {txtPojistnikOpravnenaOsobaJmeno.Text} {txtPojistnikOpravnenaOsobaPrijmeni.Text}".Trim();
        }

        private string GetOpravnenaOsobaDrzitelText()
        {
            return $@"{txtDrzitelOpravnenaOsobaTitul.Text} {txtDrzitelOpravnenaOsobaJmeno.Text} {txtDrzitelOpravnenaOsobaPrijmeni.Text}".Trim();
        }

        private string GetVinkulaceBankovniSpojeni()
        {
            // Builds "prefix-account/bank" from the three boxes. For example, 19, 123456 and 0100
            // give "19-123456/0100". Without a prefix the dash is omitted, but "/" is always added
            // even when the other two boxes are empty.
            var bankovniSpojeni = string.Concat(txtPojistnikBanka2.Text, "/", txtPojistnikBanka3.Text);
            if (!string.IsNullOrEmpty(txtPojistnikBanka1.Text))
            {
                bankovniSpojeni = string.Concat(txtPojistnikBanka1.Text, "-", bankovniSpojeni);
            }
            return bankovniSpojeni;
        }

        /// <summary>
        /// The IC key is checked last, so when both kinds of key are present "firma (IČ)" wins.
        /// When neither is present the result is empty.
        /// </summary>
        private string GetPojistnikOsobaStatusCP()
        {
            var osoba = string.Empty;
            if (_params.ContainsKey(Constants.ParamRodneCislo) || _params.ContainsKey(Constants.ParamCizinecDatumNarozeni))
            {
                osoba = "fyzická (RČ)";
            }
            if (_params.ContainsKey(Constants.ParamIC))
            {
                osoba = "firma (IČ)";
            }
            return osoba;
        }

        private string GetVlastnikOsobaStatusCP()
        {
            // When the owner is the same as the pojistnik, the pojistnik result is returned.
            // Otherwise an empty VLASTNIK_IC alone decides that the owner is a person.
            if (rbVlastnikStejnyJakoPojistnik.Checked)
                return GetPojistnikOsobaStatusCP();
            if (string.IsNullOrEmpty(Entity.VLASTNIK_IC))
                return "fyzická (RČ)";

            return "firma (IČ)";
        }

        private string GetDrzitelOsobaStatusCP()
        {
            // Checks the pojistnik option before the vlastnik option. The vlastnik branch can
            // itself delegate on to the pojistnik, so a chained choice resolves to the pojistnik
            // status.
            if (rbDrzitelStejnyJakoPojistnik.Checked)
                return GetPojistnikOsobaStatusCP();
            if (rbDrzitelStejnyJakoVlastnik.Checked)
                return GetVlastnikOsobaStatusCP();
            if (string.IsNullOrEmpty(Entity.DRZITEL_IC))
                return "fyzická (RČ)";

            return "firma (IČ)";
        }

        /// <summary>
        /// Returns the merged PDF path on success. It returns an empty string when the insurer has
        /// no main report, in which case nothing is generated and PATH_TO_PDF_SMLOUVA is left
        /// unchanged. It returns null when merging fails, so callers must treat both empty and null
        /// as failure. Files are passed to MergeAllFiles in the order they are added below.
        /// </summary>
        private string PrepareReportsAndGenerateMergedPDF(object sender, EventArgs e)
        {
            //Budou se generovat PDF soubory pro sestavy uvedené níže.
            //Všechny soubory budou vzájemně spojeny do jednoho pdf souboru.

            var now = DateTime.Now;

            //Smaže seznam všech PDF souborů, které budou následně sloučeny do jednoho souboru, který se uloží k smlouvě.
            _mergeFiles.Clear();

            //Smlouva VP
            Report hlavniSmlouvaReport = GetHlavniSmlouvaReportComponent();
            // This check happens before any file is generated, so an unsupported insurer leaves
            // _mergeFiles empty after the Clear.
            if (hlavniSmlouvaReport == null)
            {
                ShowErrorMessage("Tisková sestava pro tuto pojišťovnu není zprovozněna.");
                return string.Empty;
            }
            // Days since the vehicle was put into service; only the inspection condition below
            // uses it, with a threshold of more than 30.
            var daysSinceProdDate = HelperDateTime.DaysBetweenNowAndThen(_params.AsDateTime(Constants.ParamVozidloDatumUvedeniDoProvozu));

            // The report is passed by ref, so GenerateReportHlavniSmlouva can replace the local
            // component; the main contract is always the first file in the list.
            _mergeFiles.Add(GenerateReportHlavniSmlouva(ref hlavniSmlouvaReport, now));

            //Klientský list Allianz, pokud je HAV a pojišťuje se Allianz
            if (_flags.ContainsHavarijni && _pojistovna == EnumPojistovna.ALLIANZ &&
                _params.ParamStariVozidlaMesice > 1)
            {
                _mergeFiles.Add(GenerateReportKlientskyListAllianz(now));
            }

            //CP - pojistka
            if (_pojistovna == EnumPojistovna.CP)
            {
                // CP gets two extra files, the pojistka first and the sazebnik second.
                _mergeFiles.Add(GenerateReportPojistkaCp(now));
            }

            //CP - sazebnik
            if (_pojistovna == EnumPojistovna.CP)
            {
                _mergeFiles.Add(GenerateReportSazebnikCp(now));
            }

            //Speciální výbava
            if (_flags.ContainsHavarijni && rbVybavaAno.Checked)
            {
                _mergeFiles.Add(GenerateReportZvlastniVybava(now));
            }

            //Prohlídka motorového vozidla
            var createKoopProhlidkaReport = Entity.KOD_POJISTOVNY == EnumPojistovna.CP.ToString() &&
                _flags.ContainsDoplnkove &&
                (
                    (_flags.ContainsStretSeZveri && _params.PojistneRocniCastkaStretSeZveri > 0) ||
                    (_flags.ContainsZivelneUdalosti && _params.PojistneRocniCastkaZivelnaUdalost > 0) ||
                    (_flags.ContainsOdcizeniVozidla && _params.PojistneRocniCastkaOdcizeniVozidla > 0)
                ) && daysSinceProdDate > 30;

            // The inspection report is added for POV with celni sklo, for any havarijni, or when
            // createKoopProhlidkaReport holds. That last case requires KOD_POJISTOVNY to equal
            // "CP", doplnkove, at least one of the three covers with a positive premium, and a
            // vehicle older than 30 days. For example, CP with StretSeZveri premium 500 on a
            // 31-day-old vehicle gets the report even without havarijni.
            if ((_flags.ContainsPovinne && _flags.ContainsCelniSklo) || _flags.ContainsHavarijni || createKoopProhlidkaReport)
            {
                _mergeFiles.Add(GenerateReportProhlidkaMotorVozidla(now));
            }

            //Čestné prohlášení řidiče pro PO
            if (_flags.ContainsPovinne &&
               _rozhodneDobyPov.GetFor(_pojistovna).Value > 0 &&
               GetComboText(cmbDokladBonusPOV)
                 .Equals("ČESTNÉ PROHL.", StringComparison.CurrentCulture))
            {
                // The POV declaration is added only when rozhodna doba is positive and the combo
                // text matches "ČESTNÉ PROHL." exactly under a culture-sensitive comparison; the
                // havarijni block below applies the same rule to its own combo.
                _mergeFiles.Add(GenerateReportCestneProhlaseniRD(EnumPojisteni.Povinne, now));
            }

            //Čestné prohlášení řidiče pro HAV
            if (_flags.ContainsHavarijni &&
               _rozhodneDobyHav.GetFor(_pojistovna).Value > 0 &&
               GetComboText(cmbDokladBonusHAV)
                 .Equals("ČESTNÉ PROHL.", StringComparison.CurrentCulture))
            {
                _mergeFiles.Add(GenerateReportCestneProhlaseniRD(EnumPojisteni.Havarijni, now));
            }

            //Vinkulace
            if (_flags.ContainsHavarijni && ComboTextIsAno(cmbVinkulace))
            {
                LogInfo("Vytvářím report vinkulace...");
                // The vinkulace report needs both havarijni and "ANO" in cmbVinkulace.
                _mergeFiles.Add(GenerateReportVinkulace(now));
            }

            //Záznam o jednání
            _mergeFiles.Add(GenerateReportZaznamJednani(now));

            //PLNÁ MOC
            _mergeFiles.Add(GenerateReportPlnaMoc(now));

            // The GUID at the end keeps file names distinct when the insurer and contract number
            // repeat on the same day.
            string pdfSmlouvaPath = $@"{HelperDirectory.GetTodaysWorkingDir(true)}\{_pojistovna}_{txtCisloSmlouvy.Text}_{Entity.GUID}.pdf";

            // The path is stored on Entity before merging; on a merge failure
            // CancelContextDataChanges is called afterwards.
            Entity.PATH_TO_PDF_SMLOUVA = pdfSmlouvaPath;

            try
            {
                // Waits two seconds on the calling thread before merging the files listed in
                // _mergeFiles.
                System.Threading.Thread.Sleep(2000);
                HelperPDF.MergeAllFiles(_mergeFiles, pdfSmlouvaPath, true);
            }
            catch (Exception ex)
            {
                // On a failed merge the save flag is cleared so saving can be tried again, context
                // changes are cancelled, the error is logged and shown, and null is returned.
                _saveInProgress = false;
                CancelContextDataChanges();

                string messageError = "Během slučování PDF souborů nastala chyba. Uložení smlouvy bylo přerušeno.";
                HelperException.LogException(ex, messageError);
                HelperMessageBox.ShowErrorMessage(messageError);

                return null;
            }

            return pdfSmlouvaPath;
        }

        private string GetRozsahPojisteniPopis()
        {
            var temp = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), Entity.KOD_POJISTOVNY);
            return string.Empty;
        }

        /// <summary>
        /// Odstraní znak % v daném textu.
        /// </summary>
        /// <param name="value">Text, pro který se má odstranit znak %.</param>
        /// <returns></returns>
        private static string RemovePercentageSign(string value)
        {
            // value must not be null, because Replace is called on it. Only the sign is removed,
            // so "20 %" becomes "20 " with the space kept.
            return value.Replace("%", string.Empty);
        }

        /// <summary>
        /// For the three Entity-based persons, a non-empty firm name wins; otherwise the result is
        /// "Titul, Jmeno Prijmeni", or just "Jmeno Prijmeni" without a titul.
        /// KorespondencniPojistnik reads the form controls instead, decides by whether the prijmeni
        /// box is filled, and otherwise falls back to txtPojistnikFirma. Other enum values give an
        /// empty string.
        /// </summary>
        private string GetTitulJmenoPrijmeniNeboFirma(EnumPersonType osobaTyp)
        {
            var osoba = string.Empty;
            switch (osobaTyp)
            {
                case EnumPersonType.Pojistnik:
                    if (string.IsNullOrEmpty(Entity.POJISTNIK_NAZEV_FIRMY))
                    {
                        osoba = Entity.POJISTNIK_JMENO + " " + Entity.POJISTNIK_PRIJMENI;
                        if (!string.IsNullOrEmpty(Entity.POJISTNIK_TITUL))
                        {
                            osoba = Entity.POJISTNIK_TITUL + ", " + osoba;
                        }
                    }
                    else
                    {
                        osoba = Entity.POJISTNIK_NAZEV_FIRMY;
                    }
                    break;
                case EnumPersonType.Vlastnik:
                    if (string.IsNullOrEmpty(Entity.VLASTNIK_NAZEV_FIRMY))
                    {
                        osoba = Entity.VLASTNIK_JMENO + " " + Entity.VLASTNIK_PRIJMENI;
                        if (!string.IsNullOrEmpty(txtVlastnikTitul.Text))
                        {
                            osoba = Entity.VLASTNIK_TITUL + ", " + osoba;
                        }
                    }
                    else
                    {
                        osoba = Entity.VLASTNIK_NAZEV_FIRMY;
                    }
                    break;
                case EnumPersonType.Drzitel:
                    if (string.IsNullOrEmpty(Entity.DRZITEL_NAZEV_FIRMY))
                    {
                        osoba = Entity.DRZITEL_JMENO + " " + Entity.DRZITEL_PRIJMENI;
                        if (!string.IsNullOrEmpty(Entity.DRZITEL_TITUL))
                        {
                            osoba = Entity.DRZITEL_TITUL + ", " + osoba;
                        }
                    }
                    else
                    {
                        osoba = Entity.DRZITEL_NAZEV_FIRMY;
                    }
                    break;
                case EnumPersonType.KorespondencniPojistnik:
                    if (!string.IsNullOrEmpty(txtPojistnikKorespAdresaPrijmeni.Text))
                    {
                        osoba = txtPojistnikKorespAdresaJmeno.Text + " " + txtPojistnikKorespAdresaPrijmeni.Text;
                        if (!string.IsNullOrEmpty(txtPojistnikKorespAdresaTitul.Text))
                        {
                            osoba = txtPojistnikKorespAdresaTitul.Text + ", " + osoba;
                        }
                    }
                    else
                    {
                        osoba = txtPojistnikFirma.Text;
                    }
                    break;
            }
            return osoba;
        }

        /// <summary>
        /// All three persons switch on the pojistnik type, not on their own type. IC types and
        /// unlisted combinations fall through to an empty string.
        /// </summary>
        private string GetRodneCisloNeboDatumNarozeni(EnumPersonType osobaTyp)
        {
            switch (osobaTyp)
            {
                case EnumPersonType.Pojistnik:
                    switch (_params.ParamTypPojistnika)
                    {
                        case EnumPojistnik.RodneCislo:
                            return txtPojistnikRodneCislo.Text;
                        case EnumPojistnik.Cizinec:
                            return dtpPojistnikDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                    }
                    break;
                case EnumPersonType.Vlastnik:
                    switch (_params.ParamTypPojistnika)
                    {
                        case EnumPojistnik.RodneCislo:
                            return Entity.VLASTNIK_RODNE_CISLO;
                        case EnumPojistnik.Cizinec:
                            return dtpVlastnikDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                    }
                    break;
                case EnumPersonType.Drzitel:
                    switch (_params.ParamTypPojistnika)
                    {
                        case EnumPojistnik.RodneCislo:
                            return Entity.DRZITEL_RODNE_CISLO;
                        case EnumPojistnik.Cizinec:
                            return dtpDrzitelDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                    }
                    break;
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike the method above, Vlastnik and Drzitel switch on their own type from
        /// GetTypVlastnika and GetTypDrzitele. Any type value not listed in a case falls through to
        /// an empty string.
        /// </summary>
        private string GetRodneCisloNeboIcoNeboDatumNarozeni(EnumPersonType osobaTyp)
        {
            switch (osobaTyp)
            {
                case EnumPersonType.Pojistnik:
                    switch (_params.ParamTypPojistnika)
                    {
                        case EnumPojistnik.RodneCislo:
                            return txtPojistnikRodneCislo.Text;
                        case EnumPojistnik.CizinecIC:
                        case EnumPojistnik.IC:
                            return txtPojistnikIC.Text;
                        case EnumPojistnik.Cizinec:
                            return dtpPojistnikDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                    }
                    break;

                case EnumPersonType.Vlastnik:
                    var typVlastnika = GetTypVlastnika();
                    switch (typVlastnika)
                    {
                        case EnumPojistnik.RodneCislo:
                            return Entity.VLASTNIK_RODNE_CISLO;
                        case EnumPojistnik.CizinecIC:
                        case EnumPojistnik.IC:
                            return Entity.VLASTNIK_IC;
                        case EnumPojistnik.Cizinec:
                            return dtpVlastnikDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                    }

                    break;

                case EnumPersonType.Drzitel:
                    var typDrzitele = GetTypDrzitele();
                    switch (typDrzitele)
                    {
                        case EnumPojistnik.RodneCislo:
                            return Entity.DRZITEL_RODNE_CISLO;
                        case EnumPojistnik.IC:
                            return Entity.DRZITEL_IC;
                        case EnumPojistnik.Cizinec:
                            return dtpDrzitelDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                    }
                    break;
            }

            return string.Empty;
        }

        private EnumZpusobPlatby GetZpusobPlatby()
        {
            // Only index 0 means Prevodem. Every other index, including -1 for no selection, gives
            // Poukazkou.
            if (cmbZpusobPlatby.SelectedIndex == 0)
                return EnumZpusobPlatby.Prevodem;

            return EnumZpusobPlatby.Poukazkou;
        }

        private string GetCasPocatkuPojisteniText()
        {
            // Uses only the time part of the time picker, formatted with TimeFormatSimple.
            return dtpPocatekPojisteniTime.Value.ToString(Constants.TimeFormatSimple);
        }

        /// <summary>
        /// For RodneCislo, the date is derived from the stored rodne cislo of the chosen person,
        /// but only if the validator accepts it and the derived date is not DateTime.MinValue. For
        /// Cizinec, the person's date picker is used. Every other pojistnik type returns an empty
        /// string.
        /// </summary>
        private string GetDatumNarozeniCizinceNeboZRodnehoCisla(EnumPersonType osobaTyp)
        {
            var result = string.Empty;
            if (_params.ParamTypPojistnika == EnumPojistnik.RodneCislo)
            {
                var rc = string.Empty;
                switch (osobaTyp)
                {
                    case EnumPersonType.Pojistnik:
                        rc = Entity.POJISTNIK_RODNE_CISLO;
                        break;
                    case EnumPersonType.Vlastnik:
                        rc = Entity.VLASTNIK_RODNE_CISLO;
                        break;
                    case EnumPersonType.Drzitel:
                        rc = Entity.DRZITEL_RODNE_CISLO;
                        break;
                }
                if (RodneCisloValidator.Validace(rc))
                {
                    var datum = RodneCisloValidator.DatumNarozeni(rc);
                    if (!datum.Equals(DateTime.MinValue))
                    {
                        result = datum.ToString(Constants.DateFormatSimple);
                    }
                }
            }

            if (_params.ParamTypPojistnika == EnumPojistnik.Cizinec)
            {
                switch (osobaTyp)
                {
                    case EnumPersonType.Pojistnik:
                        result = dtpPojistnikDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                        break;
                    case EnumPersonType.Vlastnik:
                        result = dtpVlastnikDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                        break;
                    case EnumPersonType.Drzitel:
                        result = dtpDrzitelDatumNarozeniCizince.Value.ToString(Constants.DateFormatSimple);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Gives the firm name when it is filled, otherwise the prijmeni, which may itself be null.
        /// </summary>
        private string GetPrijmeniNeboFirma(EnumPersonType osobaTyp)
        {
            var osoba = string.Empty;

            switch (osobaTyp)
            {
                case EnumPersonType.Pojistnik:
                    osoba = string.IsNullOrEmpty(Entity.POJISTNIK_NAZEV_FIRMY) ? Entity.POJISTNIK_PRIJMENI : Entity.POJISTNIK_NAZEV_FIRMY;
                    break;
                case EnumPersonType.Vlastnik:
                    osoba = string.IsNullOrEmpty(Entity.VLASTNIK_NAZEV_FIRMY) ? Entity.VLASTNIK_PRIJMENI : Entity.VLASTNIK_NAZEV_FIRMY;
                    break;
                case EnumPersonType.Drzitel:
                    osoba = string.IsNullOrEmpty(Entity.DRZITEL_NAZEV_FIRMY) ? Entity.DRZITEL_PRIJMENI : Entity.DRZITEL_NAZEV_FIRMY;
                    break;
            }

            return osoba;
        }

        /// <summary>
        /// Only CP, CPP, CSOB and AXA have a main report component; every other insurer gets null,
        /// which makes PrepareReportsAndGenerateMergedPDF stop with an error.
        /// </summary>
        private Report GetHlavniSmlouvaReportComponent()
        {
            var reports = GetFormReports(true);
            switch (_pojistovna)
            {
                case EnumPojistovna.CP:
                    return reports.rptCP;
                case EnumPojistovna.CPP:
                    return reports.rptCPP;
                case EnumPojistovna.CSOB:
                    return reports.rptCSOB;
                case EnumPojistovna.AXA:
                    return reports.rptAXA;
                default:
                    return null;
            }
        }

        private string GetSpzNeboVIN()
        {
            // An SPZ of "0" counts as missing, just like an empty one, and the VIN is returned
            // instead.
            if (!string.IsNullOrEmpty(Entity.VOZIDLO_SPZ) && Entity.VOZIDLO_SPZ != "0")
            {
                return Entity.VOZIDLO_SPZ;
            }
            return Entity.VOZIDLO_VIN;
        }

        private string GetCisloSmlouvy()
        {
            // Returns "NEPLATNÉ" instead of the contract number in a test build or when the
            // pojistnik rodne cislo is recognised as a test one.
            if (!GlobalSettings.TestovaciVerze() && !RodneCisloValidator.IsTestRodneCislo(Entity.POJISTNIK_RODNE_CISLO))
            {
                return txtCisloSmlouvy.Text;
            }
            return "NEPLATNÉ";
        }

        private bool CheckAllMandatoryFieldsValues()
        {
            // Binding of all child tab controls is forced first, before any of the checks below
            // run.
            ForceAllChildTabControlsToBind();

            // SetKoopVybavaVozidlaVisibility both updates visibility and returns whether the
            // Kooperativa section applies; the six radio pairs are checked only when it returns
            // true.
            if (SetKoopVybavaVozidlaVisibility() && !CheckAllKooperativaVybavaMandatoryFields())
            {
                ShowMandatoryFieldValueNotification("Prosím zvolte specifickou výbavu vozidla pro pojišťovnu KOOPERATIVA!");

                tcSmluvniData.SelectedTab = tabSmlouva;
                return false;
            }

            // When the vybava tab is present, either Ano or Ne must be chosen, and Ano also needs
            // at least one item selected.
            if (tcSmluvniData.TabPages.Contains(tabVybava))
            {
                if ((!rbVybavaAno.Checked && !rbVybavaNe.Checked) || (rbVybavaAno.Checked && !CheckIfAnythingIsSelectedOnVybava()))
                {
                    ShowMandatoryFieldValueNotification("Prosím zvolte výbavu!");

                    tcSmluvniData.SelectedTab = tabVybava;
                    return false;
                }
            }

            var pojistnikMobilVal = txtPojistnikMobil.Text;
            // The length is counted after trimming outer spaces only, so inner spaces count. For
            // example, "123 456 78" has 10 characters and passes.
            if (pojistnikMobilVal.Trim().Length < 9)
            {
                ShowMandatoryFieldValueNotification(Constants.MessagePhoneNumberInvalid);

                tcSmluvniData.SelectedTab = tabPojistnik;
                ActiveControl = txtPojistnikMobil;
                return false;
            }

            var pojistnikEmailVal = txtPojistnikEmail.Text;
            if (!StringValidator.IsValidEmail(pojistnikEmailVal))
            {
                ShowMandatoryFieldValueNotification(Constants.ErrorMessageEmailInvalid);

                tcSmluvniData.SelectedTab = tabPojistnik;
                ActiveControl = txtPojistnikEmail;
                return false;
            }

            var vlastnikMobilVal = txtVlastnikMobil.Text;
            // The vlastnik and drzitel phones are checked only while their boxes are enabled, that
            // is, when those persons are entered separately.
            if (txtVlastnikMobil.Enabled && vlastnikMobilVal.Trim().Length < 9)
            {
                ShowMandatoryFieldValueNotification(Constants.MessagePhoneNumberInvalid);

                tcSmluvniData.SelectedTab = tabVlastnik;
                ActiveControl = txtVlastnikMobil;
                return false;
            }
            var drzitelMobilVal = txtDrzitelMobil.Text;
            if (txtDrzitelMobil.Enabled && drzitelMobilVal.Trim().Length < 9)
            {
                ShowMandatoryFieldValueNotification(Constants.MessagePhoneNumberInvalid);

                tcSmluvniData.SelectedTab = tabDrzitel;
                ActiveControl = txtDrzitelMobil;
                return false;
            }

            // Base class checks run only after every check above has passed.
            return base.CheckAllMandatoryFieldsValues();
        }

        /// <summary>
        /// Each of the six Ano/Ne pairs must have one button checked. The first pair with neither
        /// checked returns false without checking the rest.
        /// </summary>
        bool CheckAllKooperativaVybavaMandatoryFields()
        {
            if (!rbKoopVybavaKombiAno.Checked && !rbKoopVybavaKombiNe.Checked)
            {
                return false;
            }
            if (!rbKoopVybavaAutoPrevAno.Checked && !rbKoopVybavaAutoPrevNe.Checked)
            {
                return false;
            }
            if (!rbKoopVybava4x4Ano.Checked && !rbKoopVybava4x4Ne.Checked)
            {
                return false;
            }
            if (!rbKoopVybavaCalouneniAno.Checked && !rbKoopVybavaCalouneniNe.Checked)
            {
                return false;
            }
            if (!rbKoopVybavaPanorStrechaAno.Checked && !rbKoopVybavaPanorStrechaNe.Checked)
            {
                return false;
            }
            if (!rbKoopVybavaParkAsistentAno.Checked && !rbKoopVybavaParkAsistentNe.Checked)
            {
                return false;
            }

            return true;
        }
    }
}
