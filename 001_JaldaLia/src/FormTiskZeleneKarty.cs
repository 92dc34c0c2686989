/*
 * Looks up a contract's green card data from a remote service by contract number, fills the form
 * with it, and then prints a green card as a PDF built from whatever the form holds at print time.
 * The verify button calls GetGreenCardDataFromApi, which runs the request behind a splash screen
 * and either returns the data or shows an error dialog and returns null. After the insurer and
 * acceptance checks pass, the handler fills the controls and stores the insurer, title,
 * displacement and power in fields. These fields are needed later by GetDruhVozidla,
 * GetSkupinaVozidla and GetEntitySMLOUVY. Printing needs a prior successful verify, because only
 * that path enables the print button.
 */
using System;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using JaldaLia.Classes;
using JaldaLia.Classes.AutoAPI;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.CarInsuranceApi.Mappings;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using JaldaLia.Koeficienty.Vseobecne;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Models.GreenCards;
using Newtonsoft.Json;

namespace JaldaLia
{
    public partial class FormTiskZeleneKarty : FormBase
    {
        /// <summary>
        /// Passed to the vehicle group lookup; SetupForm sets it to an empty string.
        /// </summary>
        private string _kodVozidla;
        private string _titul;
        private int? _vozidloObjem;
        private int? _vozidloKw;

        /// <summary>
        /// Set during a successful verify; GetDruhVozidla and GetSkupinaVozidla read it, so they
        /// must run after it is assigned.
        /// </summary>
        EnumPojistovna _pojistovna;

        public FormTiskZeleneKarty()
        {
            InitializeComponent();
            SetupForm();
        }

        private void SetupForm()
        {
            AddVersionToFormCaption();
            ShowCloseDialogConfirmation = true;
            SetupColoringScheme();
            _kodVozidla = string.Empty;
            _vozidloObjem = null;
            _vozidloKw = null;

            // The combo's DisplayMember is Popis and its ValueMember is Skupina, so SelectedValue
            // holds the group code of the chosen vehicle type.
            cmbDruhVozidla.DataSource = HelperZelenaKarta.GetDruhyVozidel().ToList();
        }

        private void NavigateToSeznamZadanek(object sender, EventArgs e)
        {
            // Marks the form action as Close before the base class navigates away.
            FormAction = EnumFormAction.Close;

            base.NavigateToSeznamZadanek(sender, e);
        }

        private void OnDateValueChanged(object sender, EventArgs e)
        {
            // Does nothing while the form is loading, closing or hidden, or when the picker is
            // disabled; the designer creates all three pickers disabled.
            if (FormIsLoadingOrClosing || !Visible || !((Control)sender).Enabled)
                return;
            // Sends a "." keystroke to whichever control has focus.
            SendKeys.Send(".");
        }

        private void OnDateTimePickerKeyDown(object sender, KeyEventArgs e)
        {
            if (FormIsLoadingOrClosing || !Visible || !((Control)sender).Enabled)
                return;
            // Only the Return key triggers the "." keystroke; other keys pass through unchanged.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send(".");
        }

        private void btnOveritCisloSmlouvy_Click(object sender, EventArgs e)
        {
            // The mask excludes prompt and literal characters from Text, so an untouched field
            // reads as empty here.
            if (string.IsNullOrEmpty(txtCisloSmlouvy.Text))
            {
                ShowErrorMessage("Chybí zadat číslo smlouvy!");
                btnTisk.Enabled = false;
                return;
            }

            // Disabled before the request, so a failed lookup (null result) leaves printing off.
            btnTisk.Enabled = false;
            var greenCard = GetGreenCardDataFromApi();

            if (greenCard != null)
            {
                // The insurer code is matched to an enum member name ignoring case, and otherwise
                // through the lookup table, which also accepts long forms and diacritic spellings.
                EnumPojistovna pojistovna;
                if (!Enum.TryParse(greenCard.Pojistovna, true, out pojistovna))
                    pojistovna = GetPojistovnaFromZkratka(greenCard.Pojistovna);

                // Reprinting is refused for this insurer, and the print button stays disabled.
                if (pojistovna == EnumPojistovna.CSOB)
                {
                    MessageBox.Show(this, @"Tisk opravné zelené karty pro ČSOB není povolen!", @"AutoVIP.NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Applies only to insurers that allow changes after acceptance, and only while
                // acceptance is unconfirmed.
                if (HelperApiCapabilities.ZmenyNaSmlouvePoAkceptaci(pojistovna) && !greenCard.AkceptacePotvrzena)
                {
                    var mesicuPlatnosti = HelperApiCapabilities.MesicuPlatnostiNezaplaceneAkceptace(pojistovna);
                    var dnesDate = DateTime.Now.Date;

                    // Blocks contracts that started too long ago. With 3 months of validity, a
                    // start 4 months ago falls before today minus 3 months and is refused; a start
                    // 2 months ago passes.
                    if (mesicuPlatnosti > 0 && greenCard.PocatekPojisteni != null && greenCard.PocatekPojisteni.Value < dnesDate)
                    {
                        var minDateZaplaceno = dnesDate.AddMonths(-mesicuPlatnosti);

                        if (greenCard.PocatekPojisteni < minDateZaplaceno)
                        {
                            MessageBox.Show(this,
                                "Změna údajů na této smlouvě je možná až po jejím zaplacení!\n\nPro změnu údajú nebo tisk zelené karty ještě před zaplacením kontaktujte centrálu CYSAREX na tel. +420 555 123 456.",
                                @"AutoVIP.NET", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // The start date shown comes from PlatnostOd, not from the PocatekPojisteni value
                // checked above; without it the lookup fails.
                if (greenCard.PlatnostOd != null)
                    dtpPocatekPojisteni.Value = greenCard.PlatnostOd.Value;
                else
                {
                    ShowErrorMessage("Služba nevrátila datum počátku pojištění!");
                    btnTisk.Enabled = false;
                    return;
                }

                // A missing end date defaults to exactly one year after the start date.
                if (greenCard.PlatnostDo == null)
                    dtpKonecPojisteni.Value = greenCard.PlatnostOd.Value.AddYears(1);
                else if (greenCard.PlatnostDo != null)
                    dtpKonecPojisteni.Value = greenCard.PlatnostDo.Value;
                else
                {
                    ShowErrorMessage("Služba nevrátila správné datum konce pojištění!");
                    btnTisk.Enabled = false;
                    return;
                }

                // A missing registration date falls back to the current date and time.
                if (greenCard.DatumDoProvozu != null)
                    dtpUvedeniDoProvozu.Value = greenCard.DatumDoProvozu.Value;
                else
                    dtpUvedeniDoProvozu.Value = DateTime.Now;

                txtDrzitelJmeno.Text = greenCard.Jmeno;
                txtDrzitelPrijmeni.Text = greenCard.Prijmeni;
                txtDrzitelFirma.Text = greenCard.Firma;
                txtDrzitelAdresaUlice.Text = greenCard.Ulice;
                txtDrzitelAdresaUliceCP.Text = greenCard.CisloPopisne;
                txtDrzitelAdresaMesto.Text = greenCard.Mesto;
                txtDrzitelAdresaPSC.Text = greenCard.PSC;

                txtVozidloSPZ.Text = greenCard.SPZ;
                txtVozidloTovarniZnacka.Text = greenCard.Znacka;
                txtVozidloTypModel.Text = greenCard.Model;
                txtVozidloVIN.Text = greenCard.VIN;
                // Kept in fields rather than controls; both the vehicle code lookup and the
                // printed entity read them as nullable values.
                _vozidloObjem = greenCard.Objem;
                _vozidloKw = greenCard.Vykon;

                // The stored insurer comes from the lookup table alone, not from the TryParse
                // result above; it feeds the vehicle lookups and KOD_POJISTOVNY.
                _pojistovna = GetPojistovnaFromZkratka(greenCard.Pojistovna);

                _titul = greenCard.Titul;

                // Preselects the vehicle type from the reference database, using the insurer just
                // stored.
                cmbDruhVozidla.SelectedValue = GetDruhVozidla();

                // Printing is enabled only after a successful lookup. Every early return above
                // leaves the button disabled.
                btnTisk.Enabled = true;
                return;
            }

            btnTisk.Enabled = false;
        }

        /// <summary>
        /// Maps the insurer code returned by the service to the enum. Both the plain and the
        /// diacritic spellings are accepted, and any unrecognised code, including null, falls back
        /// to ALLIANZ.
        /// </summary>
        private static EnumPojistovna GetPojistovnaFromZkratka(string p)
        {
            if (p == "ALL" || p == "ALLIANZ")
                return EnumPojistovna.ALLIANZ;

            if (p == "AXA")
                return EnumPojistovna.AXA;

            if (p == "ČP" || p == "CP")
                return EnumPojistovna.CP;

            if (p == "ČPP" || p == "CPP")
                return EnumPojistovna.CPP;

            if (p == "ČSOB" || p == "CSOB")
                return EnumPojistovna.CSOB;

            if (p == "KOOP" || p == "KOOPERATIVA")
                return EnumPojistovna.KOOPERATIVA;

            if (p == "DIRECT")
                return EnumPojistovna.DIRECT;

            if (p == "GEN" || p == "GENERALI")
                return EnumPojistovna.GENERALI;

            if (p == "UNIQA")
                return EnumPojistovna.UNIQA;

            return EnumPojistovna.ALLIANZ;
        }

        private void btnTisk_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when no type is chosen, and the as cast also gives null
                // for a non-string value.
                if (string.IsNullOrEmpty(cmbDruhVozidla.SelectedValue as string))
                {
                    ShowErrorMessage("Druh vozidla musí být vybrán.");
                    return;
                }

                var environmentConfig = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
                var apiConfig = HelperBackendApiConfiguration.GetApiConfiguration();

                // The downloader sends the printable data to the file service and writes the
                // returned document into a caller-supplied stream.
                var downloader = new GreenCardFromDataDocumentDownloader(
                    new Cysarex.CarInsuranceApi.Client.Services.GreenCards.ApiGeenCardDataFileService(apiConfig, environmentConfig),
                    environmentConfig);

                var mapper = new GreenCardDataMapper();
                // Built from the controls' current values, so any edits made after verifying are
                // what gets printed.
                var dataFullEntity = GetEntitySMLOUVY();

                var printableData = mapper.Map(dataFullEntity, cmbDruhVozidla.SelectedValue as string, false);
                using (var stream = new MemoryStream())
                {
                    // Returns whether a document was produced; when false, no preview is shown.
                    var result = downloader.Download(printableData, stream);

                    if (result)
                    {
                        // Writing leaves the stream positioned at its end, so it is rewound before
                        // the preview reads it.
                        stream.Seek(0, SeekOrigin.Begin);
                        using (var previewForm = new FormReportPreviewPdf(stream))
                            previewForm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                ShowErrorMessage("Během generování zelené karty nastala chyba. Ukončete prosím aplikaci AutoVIP a zkuste to znovu.");
                // After the message, the exception is rethrown so it still reaches the caller.
                throw;
            }
            finally
            {
                // Runs on every exit, including the early return for a missing vehicle type, so
                // any print attempt closes the contract form.
                CloseFormSmlouva();
            }
        }

        private EntitySMLOUVY GetEntitySMLOUVY()
        {
            // Holder fields are filled from the controls whose designer bindings use the POJISTNIK
            // columns.
            return new EntitySMLOUVY
            {
                KOD_POJISTOVNY = _pojistovna.ToString(),

                SMLOUVA_CISLO = txtCisloSmlouvy.Text,

                DATUM_POCATEK_POJISTENI = dtpPocatekPojisteni.Value,
                DATUM_KONEC_POJISTENI = dtpKonecPojisteni.Value,

                //INFORMACE O DRŽITELI
                DRZITEL_TITUL = _titul,
                DRZITEL_JMENO = txtDrzitelJmeno.Text,
                DRZITEL_PRIJMENI = txtDrzitelPrijmeni.Text,
                DRZITEL_NAZEV_FIRMY = txtDrzitelFirma.Text,
                DRZITEL_ADRESA_ULICE = txtDrzitelAdresaUlice.Text,
                DRZITEL_ADRESA_ULICE_CP = txtDrzitelAdresaUliceCP.Text,
                DRZITEL_ADRESA_MESTO = txtDrzitelAdresaMesto.Text,
                DRZITEL_ADRESA_PSC = txtDrzitelAdresaPSC.Text,


                //INFORMACE O VOZIDLE
                VOZIDLO_SPZ = txtVozidloSPZ.Text,
                VOZIDLO_VIN = txtVozidloVIN.Text,
                VOZIDLO_DATUM_DO_PROVOZU = dtpUvedeniDoProvozu.Value,

                VOZIDLO_TYP_MODEL = txtVozidloTypModel.Text,
                VOZIDLO_TOVARNI_ZNACKA = txtVozidloTovarniZnacka.Text,

                //OSTATNÍ INFORMACE O VOZIDLE
                KOD_VOZIDLA = _kodVozidla,
                KOD_DRUH_VOZIDLA = GetSkupinaVozidla(),

                VOZIDLO_ZDVIHOVY_OBJEM = _vozidloObjem == null ? null : (long?)_vozidloObjem,
                VOZIDLO_VYKON_KW = _vozidloKw == null ? null : (long?)_vozidloKw
            };
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing goes through the same navigation path, which marks the form action as Close
            // first.
            NavigateToSeznamZadanek(this, e);
        }

        private void FormTiskZeleneKarty_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the form is shown, focus returns to the contract number field.
            if (Visible)
                ActiveControl = txtCisloSmlouvy;
        }

        /// <summary>
        /// Collects the lookup parameters and runs the insurer-specific vehicle code query against
        /// the reference database; its Result becomes the combo's SelectedValue.
        /// </summary>
        private string GetDruhVozidla()
        {
            var dict = new ObjectDictionary();
            // The vehicle code lookup always uses the minimal liability limit. Displacement and power
            // are passed as null when the service did not return them.
            dict.Update(Constants.ParamLimitKodPOV, EnumPojistnyLimitPOV.Minimalni.ToString());
            // This step runs a separate database query through GetSkupinaVozidla.
            dict.Update(Constants.ParamDruhVozidlaKod, GetSkupinaVozidla());
            dict.Update(Constants.ParamObjemMotoru, _vozidloObjem);
            dict.Update(Constants.ParamVykonMotoru, _vozidloKw);

            var action = new HelperKodVozidlaZelenaKarta(_pojistovna) { Input = dict, Connection = GetReferenceDbConnection() };

            action.Perform();

            return action.Result;
        }

        public string GetSkupinaVozidla()
        {
            // Resolves the vehicle group from the stored insurer and vehicle code. Its result is
            // used both as a lookup parameter and as KOD_DRUH_VOZIDLA on the printed entity.
            var kodVozidla = new HelperSkupinaVozidla(_pojistovna, _kodVozidla) { Connection = GetReferenceDbConnection() };
            kodVozidla.Perform();
            var result = kodVozidla.Result;
            return result;
        }

        private GreenCardData GetGreenCardDataFromApi()
        {
            var environmentConfig = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
            var apiConfig = HelperBackendApiConfiguration.GetApiConfiguration();

            // The service is accessed by contract number only; the second context argument is
            // null.
            var accessContext = new GreenCardAccessContext(txtCisloSmlouvy.Text, null);

            var action = new ActionGreenCardData(environmentConfig, apiConfig, accessContext);

            using (action)
            {
                // Runs the request behind a splash screen; the outcome is read from
                // HardWorkerAction and from the action itself.
                new HelperSplashScreen().RunWorkerAction(action);

                // Success needs both the worker run and the service result state to succeed;
                // anything else shows an error and returns null.
                if (HardWorkerAction.Success && action.Result.ResultState == ApiGreenCardDataResultState.Success)
                {
                    var carInsuranceContractResult = action.Result.GetResult<GreenCardData>();
                    return carInsuranceContractResult;
                }

                ProcessApiGreenCardError(action.Result, action.Exception);
                return null;
            }
        }

        private void ProcessApiGreenCardError(ApiGreenCardDataResult result, Exception exception)
        {
            // The result may be null, hence the null-conditional check. An unauthorized result
            // shows only a message, with no log entry or dialog.
            if (result?.ResultState == ApiGreenCardDataResultState.Unauthorized)
            {
                ShowErrorMessage("Přístup na smlouvu č. " + txtCisloSmlouvy.Text + " není povolen. Pro povolení přístupu na smlouvu kontaktujte prosím Centrálu CYSAREX a.s. na tel. čísle +420 555 123 456");
                return;
            }

            Form dialog;
            // An exception takes precedence over the result state and gets the general failure
            // dialog.
            if (exception != null)
            {
                ConfigLogger.Instance.LogWarning("ShowApiContractSaveError - " + JsonConvert.SerializeObject(exception));
                dialog = new GeneralFailureDialog(exception);
            }
            else
            {
                ConfigLogger.Instance.LogWarning("ShowApiContractSaveError - " + JsonConvert.SerializeObject(result));
                // Only these three states have dialogs; any other state throws
                // ArgumentOutOfRangeException, so no sound or dialog follows.
                switch (result.ResultState)
                {
                    case ApiGreenCardDataResultState.GeneralApiError:
                        dialog = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
                        break;
                    case ApiGreenCardDataResultState.RequestFailure:
                        dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    case ApiGreenCardDataResultState.RequestTimeout:
                        dialog = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The warning sound plays before the modal error dialog opens.
            SystemSounds.Exclamation.Play();
            dialog.ShowDialog();
        }
    }
}
