/*
 * Validates the wizard's inputs, maps them to a remote calculation request for a set of insurers,
 * and spreads the answer over each insurer's result panels. ValidateInputsBeforeApiCalculation is
 * the gate before GetApiRemoteCalculationAction. That action builds its input from the shared
 * _params and _flags bags plus every product panel found for the requested insurers. A returned
 * CalculationResult is split by insurer: each status entry either fills that insurer's panels with
 * prices or marks all of them as failed. Errors for the whole request go to a modal dialog
 * instead. The ApiReset overloads clear panel results when inputs change, comparing against the
 * last mapped input kept in _prevApiCalculationInput.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.CarInsuranceApi.Mappings;
using JaldaLia.Common;
using JaldaLia.Controls;
using JaldaLia.Controls.ApiDialogs;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Inputs;
using Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs;
using Newtonsoft.Json;
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;

namespace JaldaLia
{
    public partial class FormPruvodce : FormBase
    {
         #region ValidateInputs

        /// <summary>
        /// Validate all inputs to check, if available for API Calculation.
        /// </summary>
        /// <returns><c>true</c> if every input is valid, <c>false</c> otherwise.</returns>
        private bool ValidateInputsBeforeApiCalculation()
        {
            // validate insurer data
            var iCustomerType = GetTypPojistnika();
            // Only RodneCislo, IC and CizinecIC get an ID number check here; other customer types
            // go straight on to the vehicle checks.
            switch (iCustomerType)
            {
                case EnumPojistnik.RodneCislo:
                    // rodne cislo
                    string sRodneCislo = txtRodneCislo.Text;
                    // Every check below follows one pattern: show a message, move focus to the
                    // offending control and return false. So only the first failing input is
                    // reported per call, and later checks do not run.
                    if (!RodneCisloValidator.Validace(sRodneCislo))
                    {
                        ShowErrorMessage("Vyplňte prosím správné rodné číslo pojistníka.");
                        FocusControl(null, txtRodneCislo);
                        return false;
                    }

                    break;
                case EnumPojistnik.IC:
                    // ico
                    if (!StringValidator.IsValidIC(txtIC.Text))
                    {
                        ShowErrorMessage("Vyplňte prosím správné IČ pojistníka.");
                        FocusControl(null, txtIC);
                        return false;
                    }

                    break;
                // For CizinecIC the IČ only has to be non-empty; the format check used for IC is not
                // applied.
                case EnumPojistnik.CizinecIC:
                    // ico
                    if (string.IsNullOrEmpty(txtIC.Text))
                    {
                        ShowErrorMessage("Vyplňte prosím správné datum IČ pojistníka.");
                        FocusControl(null, txtIC);
                        return false;
                    }

                    break;
            }

            // validate vehicle vin
            if (string.IsNullOrEmpty(_params.AsString(Constants.ParamVin)))
            {
                // The VIN check reads the value stored under ParamVin in _params, not the text of
                // txtVin itself.
                ShowErrorMessage("Vyplňte prosím VIN.");
                FocusControl(null, txtVin);
                return false;
            }

            // verify insurer minimum age
            if (!VerifyPojistnikMinimumAge())
            {
                // VerifyPojistnikMinimumAge gives no control to focus, so only the message is
                // shown here.
                ShowErrorMessage("Pojistník ještě nepřekročil hranici dospělosti nebo zadané datum narození/rodné číslo je neplatné.");
                return false;
            }

            // verify contract start date
            if (!VerifyDatumPocatekPojisteni(true))
            {
                // No message is shown at this level when the start date check fails; this branch
                // only moves focus to the date picker.
                FocusControl(null, dtpDatumPocatekPojisteni);
                return false;
            }

            // verify vehicle commision
            if (!VerifyDatumDoProvozu(true))
            {
                // tabpage must be 'Vehicle', so that control would be visible
                FocusControl(tcMain.TabPages[0], txtDatumDoProvozu);
                return false;
            }

            // validate psc
            if (string.IsNullOrEmpty(_params.AsString(Constants.ParamPsc)) || _params.AsString(Constants.ParamPsc) == "-")
            {
                // A PSC value of "-" counts as unset, exactly like an empty string.
                ShowErrorMessage("Vyplňte prosím PSČ.");
                FocusControl(null, cmbPSC);
                return false;
            }

            // validate pocet sedadel (needed for uraz)
            if (ShouldPocetSedadelBeVisible() && _params.ParamVozidloPocetMist == 0)
            {
                // A seat count of 0 means none was chosen; the check applies only while
                // ShouldPocetSedadelBeVisible reports the seat selector as shown.
                ShowErrorMessage("Vyberte prosím počet sedadel na záložce Vozidlo.");
                FocusControl(tcMain.TabPages[0], cmbPocetSedadelUraz);
                return false;
            }

            // Fires only when both visibility helpers return true and the model text box is empty
            // or holds only whitespace, since Trim turns such text into an empty string.
            if (ShouldZnackaAndModelDropdownBeVisible() && ShouldModelTextBoxOnlyBeVisible() &&
                txtVozidloModel.Text.Trim() == string.Empty)
            {
                ShowErrorMessage("Vyberte prosím model na záložce Vozidlo.");
                FocusControl(tcMain.TabPages[0], txtVozidloModel);
                return false;
            }

            if (cmbVyrobceVozidlaHAV.Visible)
            {
                // The maker counts as unchosen when ParamVozidlovaSkupinaPopisHAV is empty or
                // still holds the "Vyberte..." placeholder; both cases give the same message and
                // focus.
                if (string.IsNullOrEmpty(_params.ParamVozidlovaSkupinaPopisHAV))
                {
                    ShowErrorMessage("Vyberte prosím značku vozidla.");
                    FocusControl(tcMain.TabPages[0], cmbVyrobceVozidlaHAV);
                    return false;
                }

                if (_params.ParamVozidlovaSkupinaPopisHAV == "Vyberte...")
                {
                    ShowErrorMessage("Vyberte prosím značku vozidla.");
                    FocusControl(tcMain.TabPages[0], cmbVyrobceVozidlaHAV);
                    return false;
                }
            }

            // This reads the same ParamVozidlovaSkupinaPopisHAV as the maker check above. With the
            // maker combo visible, an empty value is already caught there. So this message appears
            // only while cmbModelVozidla is shown and cmbVyrobceVozidlaHAV is not.
            if (cmbModelVozidla.Visible && string.IsNullOrEmpty(_params.ParamVozidlovaSkupinaPopisHAV))
            {
                ShowErrorMessage("Vyberte prosím model vozidla.");
                FocusControl(tcMain.TabPages[0], cmbModelVozidla);
                return false;
            }

            // validate objem and vykon
            if (!ApiValidateObjemAndVykonBerofeCalculation())
            {
                // The helper shows its own message and sets focus itself, so this branch only
                // returns.
                return false;
            };

            // validate vehicle weight
            if (_params.AsNullableInteger(Constants.ParamVahaVozidla) == null)
            {
                // A null from AsNullableInteger is treated as a missing weight.
                ShowErrorMessage("Vyplňte prosím hmotnost vozidla.");
                FocusControl(tcMain.TabPages[0], txtVozidloHmotnost);
                return false;
            }

            // validate vehicle price for havarijni
            if (_flags.ContainsHavarijni && string.IsNullOrEmpty(_params.AsString(Constants.ParamPorizovaciCenaHAV)))
            {
                // Required only when _flags.ContainsHavarijni is set; focus goes to tab page index
                // 2, the page holding txtPorizovaciCenaHAV.
                ShowErrorMessage("Vyplňte prosím pojistnou částku na záložce Havarijního pojištění.");
                FocusControl(tcMain.TabPages[2], txtPorizovaciCenaHAV);
                return false;
            }

            // validate pojistnik jmeno
            if (string.IsNullOrEmpty(_params.AsString(Constants.ParamPojistnikJmeno)))
            {
                var enumCustomerType = GetTypPojistnika();

                // The wording depends on the customer type: RodneCislo and Cizinec ask for a first
                // name, and every other type asks for a name that may be a company name.
                if (enumCustomerType == EnumPojistnik.RodneCislo || enumCustomerType == EnumPojistnik.Cizinec)
                {
                    ShowErrorMessage("Vyplňte prosím křestní jméno pojistníka.");
                    FocusControl(null, txtPojistnikJmeno);
                }
                else
                {
                    ShowErrorMessage("Vyplňte prosím název pojistníka (firma, křestní jméno fyzické osoby).");
                    FocusControl(null, txtPojistnikJmeno);
                }
                return false;
            }

            // validate pojistnik prijmeni
            if (gbPojistnikPrijmeni.Visible && string.IsNullOrEmpty(_params.AsString(Constants.ParamPojistnikPrijmeni)))
            {
                // The surname is required only while gbPojistnikPrijmeni is visible.
                var enumCustomerType = GetTypPojistnika();

                if (enumCustomerType == EnumPojistnik.RodneCislo || enumCustomerType == EnumPojistnik.Cizinec)
                {
                    ShowErrorMessage("Vyplňte prosím příjmení pojistníka.");
                    FocusControl(null, txtPojistnikPrijmeni);
                }
                return false;
            }


            // validate vehicle km position
            if (ShouldStavTachometruBeRequired() && string.IsNullOrEmpty(_params.AsString(Constants.ParamVozidloNajetoKm)))
            {
                // Required only when ShouldStavTachometruBeRequired returns true.
                ShowErrorMessage("Vyplňte prosím stav tachometru.");
                FocusControl(tcMain.TabPages[0], txtVozidloNajetoKm);
                return false;
            }

            // validate provedeni karoserie
            if (ShouldProvedeniKaroserieBeVisible() && string.IsNullOrEmpty(_params.AsString(Constants.ParamProvedeniKaroserie)))
            {
                ShowErrorMessage("Vyplňte prosím provedení karoserie.");
                FocusControl(tcMain.TabPages[0], cmbProvedeniKaroserie);
                // Opening the drop-down list shows the available choices at once, next to the
                // message; the same is done for cmbPuvodVozidla below.
                cmbProvedeniKaroserie.DroppedDown = true;
                return false;
            }

            // validate puvod vozidla
            if (string.IsNullOrEmpty(_params.AsString(Constants.ParamPuvodVozidla)))
            {
                ShowErrorMessage("Vyplňte prosím původ vozidla.");
                FocusControl(tcMain.TabPages[0], cmbPuvodVozidla);
                cmbPuvodVozidla.DroppedDown = true;
                return false;
            }

            // Reaching this line means every check above passed, in the order listed.
            return true;
        }

        /// <summary>
        /// Validate objem and vykon - which of them are required depends on the vehicle type.
        /// </summary>
        /// <returns><c>true</c> if objem and vykon is valid, <c>false</c> otherwise.</returns>
        private bool ApiValidateObjemAndVykonBerofeCalculation()
        {
            // Both values start as required; the vehicle type code in _params.ParamDruhVozidlaKod
            // can switch either one off.
            bool canValidateObjemPozemek  = true;
            bool canValidateVykon         = true;

            // Example: "TAH" requires only vykon, while "PRI", "BUS" and "NAV" require neither, so
            // the method returns true. Any other code, including an unknown or empty one, requires
            // both.
            switch (_params.ParamDruhVozidlaKod)
            {
                case "TAH":
                    canValidateObjemPozemek = false;
                    break;
                case "PRI":
                case "BUS":
                case "NAV":
                    canValidateObjemPozemek = false;
                    canValidateVykon        = false;
                    break;
            }

            // Objem is checked before vykon, so with both missing only the objem message appears.
            if (canValidateObjemPozemek &&
                string.IsNullOrEmpty(_params.AsString(Constants.ParamObjemMotoru)))
            {
                
                ShowErrorMessage("Vyplňte prosím objem (ccm) na záložce Vozidlo.");
                FocusControl(tcMain.TabPages[0], txtObjemCCM);
                return false;
            }

            if (canValidateVykon &&
              string.IsNullOrEmpty(_params.AsString(Constants.ParamVykonMotoru)))
            {
                ShowErrorMessage("Vyplňte prosím výkon (KW) na záložce Vozidlo.");
                FocusControl(tcMain.TabPages[0], txtVykonVozidla);
                return false;
            }

            return true;
        }

        #endregion ValidateInputs

        #region ApiCalculation

        /// <summary>
        /// Get the API action for GetCalculation.
        /// </summary>
        /// <param name="apiPojistovny">Insurers collection to perform calculation.</param>
        /// <returns>API action for GetCalculation.</returns>
        private ActionRemoteCalculation GetApiRemoteCalculationAction(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            // Environment and API configuration are fetched from HelperCalcApiConfiguration on
            // each call and passed into the action together with the mapped input.
            IEnvironmentConfiguration environment = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
            ApiConfiguration config = HelperCalcApiConfiguration.GetApiConfiguration();
            // Distinct drops repeated insurers so each one appears once in the mapped input;
            // GetApiCalculationInput itself does no such filtering.
            var calculationInput = GetApiCalculationInput(apiPojistovny.Distinct());

            return new ActionRemoteCalculation(environment, config, calculationInput);
        }

        /// <summary>
        /// Map present inputs to Api calculation input and return it.
        /// </summary>
        /// <param name="apiPojistovny">Insurers collection to perform calculation.</param>
        /// <returns>Api calculation input.</returns>
        private ApiCalculationInput GetApiCalculationInput(IEnumerable<EnumPojistovna> apiPojistovny)
        {
            // Each Get...PanelsApi helper collects one product's panels for the given insurers.
            // All eleven collections travel in one CalculationMapParams to CalculationInputMapper,
            // together with _rozhodneDobyPov, _rozhodneDobyHav and _zohledneneOsoby.
            IEnumerable<PanelPOV> panelsPOV = GetPOVPanelsApi(apiPojistovny);
            IEnumerable<PanelHAV> panelsHAV = GetHAVPanelsApi(apiPojistovny);
            IEnumerable<PanelCelniSklo> panelsCS = GetCSPanelsApi(apiPojistovny);
            IEnumerable<PanelUraz> panelsUraz = GetUrazPanelsApi(apiPojistovny);
            IEnumerable<PanelAsistencniSluzba> panelsAsistencni = GetAsistencniPanelsApi(apiPojistovny);
            IEnumerable<PanelZavazadla> panelsZavazadla = GetZavazadlaPanelsApi(apiPojistovny);
            IEnumerable<PanelNahradniVozidlo> panelsNahradniVozidlo = GetNahradniVozidloPanelsApi(apiPojistovny);
            IEnumerable<PanelZivel> panelsZivel = GetZivelPanelsApi(apiPojistovny);
            IEnumerable<PanelHlodavci> panelsHlodavci = GetHlodavciPanelsApi(apiPojistovny);
            IEnumerable<PanelStretZver> panelsStretSeZveri = GetStretSeZveriPanelsApi(apiPojistovny);
            IEnumerable<PanelOdcizeni> panelsOdcizeni = GetOdcizeniPanelsApi(apiPojistovny);

            var mapParams = new CalculationMapParams()
                {
                    ApiPojistovny = apiPojistovny,
                    Flags = _flags,
                    Params = _params,
                    PanelsPOV = panelsPOV,
                    RozhodneDobyPOV = _rozhodneDobyPov,
                    PanelsHAV = panelsHAV,
                    RozhodneDobyHAV = _rozhodneDobyHav,
                    PanelsCS = panelsCS,
                    PanelsUraz = panelsUraz,
                    PanelsAsistencni = panelsAsistencni,
                    PanelsZavazadla = panelsZavazadla,
                    PanelsNahradniVozidlo = panelsNahradniVozidlo,
                    PanelsZivel = panelsZivel,
                    PanelsStretSeZveri = panelsStretSeZveri,
                    PanelsOdcizeni = panelsOdcizeni,
                    PanelsHlodavci = panelsHlodavci,
                    ZohledneneOsoby = _zohledneneOsoby,
                };

            // ApiReset also calls this method and compares its output with
            // _prevApiCalculationInput. So the same mapping drives both the request sent and the
            // detection of changed inputs.
            return new CalculationInputMapper().Map(mapParams);
        }

        /// <summary>
        /// Helper method to get Jmeno pojistnika/nazev firmy from params and clear panels and panelsSumar if they were different
        /// </summary>
        /// <returns>Pojistnik jmeno/nazev firmy</returns>
        private string GetJmenoPojistnikaNeboFirmyApi()
        {
            // Returns null, after a message chosen by customer type, when no name is stored;
            // callers must treat null as a reason not to calculate.
            EnumPojistnik enumPojistnik = GetTypPojistnika();
            string pojistnikJmeno = _params.AsString(Constants.ParamPojistnikJmeno);
            if (string.IsNullOrEmpty(pojistnikJmeno))
            {
                if (enumPojistnik == EnumPojistnik.Cizinec || enumPojistnik == EnumPojistnik.RodneCislo)
                {
                    ShowErrorMessage("Křestní jméno pojistníka nebylo zadáno.\n\nKalkulace pojistného nemůže být provedena!");
                }
                else
                {
                    ShowErrorMessage("Název firmy nebyl zadán.\n\nKalkulace pojistného nemůže být provedena!");
                }
                return null;
            }

            var pojistnikJmenoPrevValue = _params.AsString(Constants.ParamPojistnikJmeno);

            if (pojistnikJmenoPrevValue != pojistnikJmeno)
            {
                // obecne pravidlo - pokud je hodnota pojistnik jmeno jina, nez byla predtim - zrus vypocet
                ApiReset(GetPojistovnyForCalculationApi(false), false);
            }

            // The name is written back to _params under the same key before it is returned.
            _params.Update(Constants.ParamPojistnikJmeno, pojistnikJmeno);
            return pojistnikJmeno;
        }

        /// <summary>
        /// Render error result from API calculation and present to UI.
        /// </summary>
        /// <param name="result">API operation.</param>
        /// <param name="exception">An exception thrown through API operation.</param>
        private void ShowApiCalculationError(ApiCalculationResult result, Exception exception)
        {
            Form formToShow;

            // A thrown exception takes precedence: when one is present, result is not inspected at
            // all and a GeneralFailureDialog is built from the exception.
            if (exception != null)
            {
                // Both branches log the serialized exception or result as a warning before any
                // dialog appears.
                ConfigLogger.Instance.LogWarning("ShowApiCalculationError - " + JsonConvert.SerializeObject(exception));

                formToShow = new GeneralFailureDialog(exception);
            }
            else
            {
                ConfigLogger.Instance.LogWarning("ShowApiCalculationError - " + JsonConvert.SerializeObject(result));

                switch (result.ResultState)
                {
                    case ApiCalculationResultState.GeneralApiError:
                        // Each state reads its payload with GetResult<T>: GeneralApiErrorResult
                        // for API errors, and GeneralRequestFailureResult for both request
                        // failures and timeouts.
                        formToShow = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
                        break;
                    case ApiCalculationResultState.RequestFailure:
                        formToShow = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    case ApiCalculationResultState.RequestTimeout:
                        formToShow = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    default:
                        // Only GeneralApiError, RequestFailure and RequestTimeout have a dialog. Any
                        // other state throws, and no dialog or sound follows.
                        throw new ArgumentOutOfRangeException();
                }   
            }

            // The sound plays first, then ShowDialog blocks until the user closes the modal
            // dialog.
            System.Media.SystemSounds.Exclamation.Play();
            formToShow.ShowDialog();
        }

        /// <summary>
        /// Bind success result from API calculation result to UI. It will call individual operations,
        /// responsible for binding panels results.
        /// </summary>
        /// <param name="result">Calculation result from API.</param>
        private void BindApiCalculationResultToUI(ApiCalculationResult result)
        {
            // The whole result is kept in _prevCalculationResult before binding. The backend
            // version and request id from SysInf are then saved to _params.
            var calcResult = _prevCalculationResult = result.GetResult<CalculationResult>();

            _params.Update(Constants.ParamVerzeApiKalkulace, calcResult.SysInf.BackVer);
            _params.Update(Constants.ParamRequestIdApiKalkulace, calcResult.SysInf.ReqId);

            // The successful result is logged in full as JSON at warning level, the same level the
            // error path uses.
            ConfigLogger.Instance.LogWarning("BindApiCalculationResultToUI - " + JsonConvert.SerializeObject(calcResult));

            //if the status is "success" only then we bind data
            foreach (ResultStatus resultStatus in calcResult.Status.Values)
            {
                // Poj is parsed by name into EnumPojistovna, and Enum.Parse throws if the string
                // names no member. The same string is then the key into the per-product result
                // dictionaries.
                var enumPojistovna = (EnumPojistovna)Enum.Parse(typeof(EnumPojistovna), resultStatus.Poj);

                // Each insurer is bound on its own: a success fills its panels with prices, and a
                // failure marks every one of its panels with the error and the request id.
                if (resultStatus.Success)
                {
                    BindApiIndividualCalculationResult(enumPojistovna, resultStatus.Poj, calcResult);
                }
                else
                {
                    BindApiIndividualCalculationResultFailure(enumPojistovna, calcResult.SysInf.ReqId, resultStatus);
                }
            }
        }

        /// <summary>
        /// Bind success individual result to UI panels.
        /// </summary>
        /// <param name="pojistovna">Current pojistovna to bind.</param>
        /// <param name="strPojistovna">String representation of pojistovna at lists-index</param>
        /// <param name="calcResult">Calculation result from API.</param>
        private void BindApiIndividualCalculationResult(EnumPojistovna pojistovna, string strPojistovna, CalculationResult calcResult)
        {
            // DOP holds the additional products (Uraz, Asist, Zav, NV, ZivU, Hlodavci, StretZv,
            // Odcizeni). POV, HAV, CS and Sum sit directly on the result.
            CalculationDOP calculationDOP = calcResult.DOP;

            PanelPOV panelPOV = FindPanelPOV(pojistovna);
            // A product is bound only if a panel is found for this insurer. Its entry is then
            // looked up by the Poj string, so the response needs that key for every product panel
            // the insurer has.
            if (panelPOV != null)
            {
                var calculationPOV = calcResult.POV[strPojistovna];
                panelPOV.SetApiResults(calculationPOV.Spl, calculationPOV.RP);
                // RD and BM discounts are pushed to the panel only when
                // HelperApiCapabilities.CanSetRozhodnaDoba is false for this insurer; HAV below
                // follows the same rule.
                if (!HelperApiCapabilities.CanSetRozhodnaDoba(pojistovna)) //api doesnt calculate itself
                {
                    panelPOV.SetApiDiscounts(calculationPOV.RD, calculationPOV.BM);
                }

                if (calculationPOV.BM != 0)
                {
                    panelPOV.SetApiBonusMalusDiscount(calculationPOV.BM);
                }
                else
                {
                    panelPOV.SetApiBonusMalusDiscount(0);
                }
            }

            PanelHAV panelHAV = FindPanelHAV(pojistovna);
            if (panelHAV != null)
            {
                var calculationHAV = calcResult.HAV[strPojistovna];
                panelHAV.SetApiResults(calculationHAV.Spl, calculationHAV.RP);
                if (!HelperApiCapabilities.CanSetRozhodnaDoba(pojistovna)) //api doesnt calculate itself
                {
                    panelHAV.SetApiDiscounts(calculationHAV.RD, calculationHAV.BM);
                }

                if (calculationHAV.BM != 0)
                {
                    panelHAV.SetApiBonusMalusDiscount(calculationHAV.BM);
                }
            }

            PanelCelniSklo panelCS = FindPanelCelniSklo(pojistovna);
            if (panelCS != null)
            {
                var calculationCS = calcResult.CS[strPojistovna];
                panelCS.SetApiResults(calculationCS.Spl, calculationCS.RP);
            }

            PanelUraz panelUraz = FindPanelUraz(pojistovna);
            if (panelUraz != null)
            {
                var calculationUraz = calculationDOP.Uraz[strPojistovna];
                panelUraz.SetApiResults(calculationUraz.Spl, calculationUraz.RP);
            }

            PanelAsistencniSluzba panelAS = FindPanelAsistencniSluzba(pojistovna);
            if (panelAS != null)
            {
                var calculationAs = calculationDOP.Asist[strPojistovna];
                // The assistance panel alone receives a third value, Zdarma, besides Spl and RP.
                panelAS.SetApiResults(calculationAs.Spl, calculationAs.RP, calculationAs.Zdarma);
            }

            PanelZavazadla panelZavazadla = FindPanelZavazadla(pojistovna);
            if (panelZavazadla != null)
            {
                var calculationZav = calculationDOP.Zav[strPojistovna];
                panelZavazadla.SetApiResults(calculationZav.Spl, calculationZav.RP);
            }

            PanelNahradniVozidlo panelNahradniVozidlo = FindPanelNahradniVozidlo(pojistovna);
            if (panelNahradniVozidlo != null)
            {
                var calculationNv = calculationDOP.NV[strPojistovna];
                panelNahradniVozidlo.SetApiResults(calculationNv.Spl, calculationNv.RP);
            }

            PanelZivel panelZivel = FindPanelZivelneUdalosti(pojistovna);
            if (panelZivel != null)
            {
                var calculationZivelneUdalosti = calculationDOP.ZivU[strPojistovna];                
                panelZivel.SetApiResults(calculationZivelneUdalosti.Spl, calculationZivelneUdalosti.RP);
            }

            PanelHlodavci panelHlodavci = FindPanelHlodavci(pojistovna);
            if (panelHlodavci != null)
            {
                var hlodavci = calculationDOP.Hlodavci[strPojistovna];
                panelHlodavci.SetApiResults(hlodavci.Spl, hlodavci.RP);
            }

            PanelStretZver panelStretZver = FindPanelStretSeZveri(pojistovna);
            if (panelStretZver != null)
            {
                var stretSeZveri = calculationDOP.StretZv[strPojistovna];
                panelStretZver.SetApiResults(stretSeZveri.Spl, stretSeZveri.RP);
            }


            PanelOdcizeni panelOdcizeni = FindPanelOdcizeniVozidla(pojistovna);
            if (panelOdcizeni != null)
            {
                var odcizeni = calculationDOP.Odcizeni[strPojistovna];
                panelOdcizeni.SetApiResults(odcizeni.Spl, odcizeni.RP);
            }
            

            PanelSumar panelSumar = FindPanelSumar(pojistovna);
            if (panelSumar != null)
            {
                CalculationSummary summary = calcResult.Sum[strPojistovna];
                // The summary panel takes the whole CalculationSummary object rather than separate
                // Spl and RP values.
                panelSumar.SetApiResults(summary);
            }

            // Contract buttons are updated only on this success path; the failure binding does not
            // call OnSetContractButtonsEnabled.
            OnSetContractButtonsEnabled(pojistovna);

            if (pojistovna == EnumPojistovna.KOOPERATIVA)
            {
                // The ?. together with == true treats a null AdditionalParams like a missing key.
                // In both cases the stored session id is removed, so no id from an earlier
                // calculation survives.
                if (calcResult.AdditionalParams?.TryGetValue(Constants.ParamKooperativaSessionId, out object value) == true)
                {
                    _params.Update(Constants.ParamKooperativaSessionId, value);
                }
                else
                {
                    _params.Remove(Constants.ParamKooperativaSessionId);
                }
            }

            if (pojistovna == EnumPojistovna.GENERALI)
            {
                // Same pattern for Generali's calculation id: store it when the response carries
                // it, otherwise remove the old one.
                if (calcResult.AdditionalParams?.TryGetValue(Constants.ParamGeneraliCalculationId, out object value) == true)
                {
                    _params.Update(Constants.ParamGeneraliCalculationId, value);
                }
                else
                {
                    _params.Remove(Constants.ParamGeneraliCalculationId);
                }
            }
        }

        /// <summary>
        /// Bind error result from API calculation to UI.
        /// </summary>
        /// <param name="pojistovna">Current pojistovna to bind.</param>
        /// <param name="requestId">Current request id from API calculation.</param>
        /// <param name="calcStatus">Calculation status of current insurer.</param>
        public void BindApiIndividualCalculationResultFailure(EnumPojistovna pojistovna, string requestId, ResultStatus calcStatus)
        {
            // One failure object is shared by every panel of this insurer. It carries the insurer,
            // its error message, the overall request id and the insurer-side ExtReqId.
            var failure = new RemoteCalculationFailureResult(pojistovna, calcStatus.ErrMsg, requestId, calcStatus.ExtReqId);

            PanelPOV panelPOV = FindPanelPOV(pojistovna);
            if (panelPOV != null)
            {
                panelPOV.SetApiCalculationFailure(failure);
            }

            PanelHAV panelHAV = FindPanelHAV(pojistovna);
            if (panelHAV != null)
            {
                panelHAV.SetApiCalculationFailure(failure);
            }

            PanelCelniSklo panelCS = FindPanelCelniSklo(pojistovna);
            if (panelCS != null)
            { 
                panelCS.SetApiCalculationFailure(failure);
            }

            PanelUraz panelUraz = FindPanelUraz(pojistovna);
            if (panelUraz != null)
            {
                panelUraz.SetApiCalculationFailure(failure);
            }

            PanelAsistencniSluzba panelAS = FindPanelAsistencniSluzba(pojistovna);
            if (panelAS != null)
            {
                panelAS.SetApiCalculationFailure(failure);
            }

            PanelZavazadla panelZavazadla = FindPanelZavazadla(pojistovna);
            if (panelZavazadla != null)
            {
                panelZavazadla.SetApiCalculationFailure(failure);
            }

            PanelNahradniVozidlo panelNahradniVozidlo = FindPanelNahradniVozidlo(pojistovna);
            if (panelNahradniVozidlo != null)
            {
                panelNahradniVozidlo.SetApiCalculationFailure(failure);
            }

            PanelZivel panelZivel = FindPanelZivelneUdalosti(pojistovna);
            if (panelZivel != null)
            {
                panelZivel.SetApiCalculationFailure(failure);
            }

            PanelHlodavci panelHlodavci = FindPanelHlodavci(pojistovna);
            if (panelHlodavci != null)
            {
                panelHlodavci.SetApiCalculationFailure(failure);
            }

            PanelStretZver panelStretZver = FindPanelStretSeZveri(pojistovna);
            if (panelStretZver != null)
            {
                panelStretZver.SetApiCalculationFailure(failure);
            }

            PanelOdcizeni panelOdcizeni = FindPanelOdcizeniVozidla(pojistovna);
            if (panelOdcizeni != null)
            {
                panelOdcizeni.SetApiCalculationFailure(failure);
            }
            
            PanelSumar panelSumar = FindPanelSumar(pojistovna);
            if (panelSumar != null)
            {
                panelSumar.SetApiCalculationFailure(failure);
            }

            if (pojistovna == EnumPojistovna.KOOPERATIVA)
            {
                // The Kooperativa session id is dropped on failure too, so later steps cannot
                // reuse an id from an earlier successful calculation.
                _params.Remove(Constants.ParamKooperativaSessionId);
            }
        }

        /// <summary>
        /// Reset UI panels after API Calculation, if it's needed.
        /// Is helper method to anonymous helper dictionary method call.
        /// </summary>
        private void ApiReset(bool skipInputChangeCheck = false, bool rozhodneDobyChanged = false)
        {
            //flag, that indicates, if there was a change to the inputs, which are relevant to the calc. api (that's why we resign to perform calc)
            if (skipInputChangeCheck == false || _prevApiCalculationInput == null)
            {
                // When skipInputChangeCheck is false, or no input was stored yet, the input is
                // mapped for GetPojistovnyApi() and compared by Equals with the previous one. An
                // equal input returns early and leaves every panel as it is.
                var apiCalculationInput = GetApiCalculationInput(GetPojistovnyApi());
                if (apiCalculationInput.Equals(_prevApiCalculationInput))
                {
                    return;
                }
                // Storing the new input means the next call resets again only after another
                // change.
                _prevApiCalculationInput = apiCalculationInput;
            }
            
            
            // The reset runs for every entry in _pojistovny, passing rozhodneDobyChanged on to the
            // per-insurer overload. With skipInputChangeCheck true and a stored input, the
            // comparison is bypassed and _prevApiCalculationInput is not updated.
            _pojistovny.Iterate(p =>
                {
                    var enumPojistovna = (EnumPojistovna)p;
                    ApiReset(enumPojistovna, rozhodneDobyChanged);
                });           
        }

        public void ApiResetAfterRozhodnaDobaQuery() //after rozhodna doba query, reset results only of insurers, whose validity can be determined through re-calc
        {

            // Example: an insurer calculated through the API with CanSetRozhodnaDoba or
            // RozhodnaDobaOnlyFromService is reset. One calculated through the API with neither
            // flag, or not through the API at all, keeps its results.
            _pojistovny.Iterate(p =>
            {
                var enumPojistovna = (EnumPojistovna)p;
                var capabilities = HelperApiCapabilities.GetCapabilitiesFor(enumPojistovna);
                if (capabilities.CalculatedThroughApi)
                {
                    if (capabilities.CanSetRozhodnaDoba || capabilities.RozhodnaDobaOnlyFromService)
                        ApiReset(enumPojistovna);
                }
            });                  
        }
        /// <summary>
        /// Reset only ROZHODNE DOBY if and only if it's possible to set them
        /// </summary>
        private void ApiResetRozhodneDoby()
        {
            // The per-insurer overload calls ApiResetRozhodneDoby on the POV and HAV panels only;
            // no capability check is made at this level.
            _pojistovny.Iterate(p =>
            {
                var enumPojistovna = (EnumPojistovna)p;
                ApiResetRozhodneDoby(enumPojistovna);
            });
        }
        private void ApiReset(IEnumerable<EnumPojistovna> apiPojistovny, bool rozhodneDobyChanged = false)
        {
            // Used where the caller already holds an insurer list; unlike the bool overload, it
            // resets without any input comparison.
            foreach (EnumPojistovna pojistovna in apiPojistovny)
            {
                ApiReset(pojistovna, rozhodneDobyChanged);
            }
        }
        /// <summary>
        /// Obsluha resetu api panelů pro danou pojištovnu
        /// </summary>
        private void ApiReset(EnumPojistovna pojistovna, bool rozhodneDobyChanged = false)
        {
            // Insurers not calculated through the API, and UNIQA with fuel code "EL", get only their
            // local summary reset. Their API panels are left untouched.
            if (!HelperApiCapabilities.IsCalculatedThroughApi(pojistovna) || (pojistovna == EnumPojistovna.UNIQA && _params.AsString(Constants.ParamPalivoKod) == "EL"))
            {
                ResetSummaryPanelLocal(pojistovna);
                return;
            }

            // Example: with rozhodneDobyChanged true, an insurer for which both CanSetRozhodnaDoba
            // and IsRozhodnaDobaOnlyFromService are false returns here unchanged. If either is
            // true, it falls through to the full reset.
            if (rozhodneDobyChanged && !HelperApiCapabilities.CanSetRozhodnaDoba(pojistovna) && !HelperApiCapabilities.IsRozhodnaDobaOnlyFromService(pojistovna))
            {
                return;
            }

            // POV and HAV receive rozhodneDobyChanged; the other product resets and the summary
            // reset take only the insurer.
            ResetPOVPanelApi(pojistovna, rozhodneDobyChanged);
            ResetHAVPanelApi(pojistovna, rozhodneDobyChanged);
            ResetCSPanelApi(pojistovna);
            ResetUrazPanelApi(pojistovna);
            ResetAsistencniSluzbaPanelApi(pojistovna);
            ResetZavazadlaPanelApi(pojistovna);
            ResetNahraniVozidloPanelApi(pojistovna);
            ResetZivelniUdalostPanelApi(pojistovna);
            ResetHlodavciPanelApi(pojistovna);
            ResetStretSeZveriPanelApi(pojistovna);
            ResetOdcizeniVozidlaPanelApi(pojistovna);
            ResetSummaryPanelApi(pojistovna);
            
        }


        private void ApiResetRozhodneDoby(EnumPojistovna pojistovna, bool rozhodneDobyChanged = false)
        {
            PanelPOV panelPOV = FindPanelPOV(pojistovna);
            if (panelPOV != null)
            {
                panelPOV.ApiResetRozhodneDoby();
            }
            PanelHAV panelHAV = FindPanelHAV(pojistovna);
            if (panelHAV != null)
            {
                panelHAV.ApiResetRozhodneDoby();
            }
        }


        /// <summary>
        /// Initialize all API panels.
        /// </summary>
        private void InitApiPanels()
        {
            // Each insurer's panels are initialised in product order. HAV, assistance and
            // replacement-vehicle panels go through their own Init...ApiPanels helpers, and all
            // others are initialised directly when a panel is found.
            _pojistovny.Iterate(p =>
            {
                var enumPojistovna = (EnumPojistovna)p;

                var panelPOV = FindPanelPOV(enumPojistovna);
                if (panelPOV != null)
                {
                    panelPOV.Init();
                }

                InitHAVApiPanels(enumPojistovna);

                var panelCS = FindPanelCelniSklo(enumPojistovna);
                if (panelCS != null)
                {
                    panelCS.Init();
                }

                var panelUraz = FindPanelUraz(enumPojistovna);
                if (panelUraz != null)
                {
                    panelUraz.Init();
                }

                InitAsistApiPanels(enumPojistovna);

                var panelZavazadla = FindPanelZavazadla(enumPojistovna);
                if (panelZavazadla != null)
                {
                    panelZavazadla.Init();
                }

                InitNVApiPanels(enumPojistovna);

                var panelZivel = FindPanelZivelneUdalosti(enumPojistovna);
                if (panelZivel != null)
                {
                    panelZivel.Init();
                }               

                var panelHlodavci = FindPanelHlodavci(enumPojistovna);
                if (panelHlodavci != null)
                {
                    panelHlodavci.Init();
                }

                var panelStretZver = FindPanelStretSeZveri(enumPojistovna);
                if (panelStretZver != null)
                {
                    panelStretZver.Init();
                }

                var panelOdcizeni = FindPanelOdcizeniVozidla(enumPojistovna);
                if (panelOdcizeni != null)
                {
                    panelOdcizeni.Init();
                }

                var panelSumar = FindPanelSumar(enumPojistovna);
                if (panelSumar != null)
                {
                    panelSumar.Init();
                }
            });
        }

        #endregion ApiCalculation
    }
}
