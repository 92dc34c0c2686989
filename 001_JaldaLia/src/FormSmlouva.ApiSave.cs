/*
 * Fills the policyholder fields of the contract form from a CIS3 lookup, and saves the contract
 * through the car insurance API, then fetches its documents. The save path selects an Allianz
 * inspection branch if one is needed, maps the form state into a Contract, and runs
 * ActionSaveContract behind a splash screen. On success it writes the returned GUID and number
 * into Entity and uses them to download the contract PDF, acknowledge it and fetch the green card.
 * On failure it picks an error dialog from the result state. Entity, _params and _flags are shared
 * form state that these steps read and write in that order.
 */
using System;
using System.Media;
using System.Windows.Forms;
using BitFactory.Logging;
using Cysarex.CarInsuranceApi.Client.Models.Contracts;
using Cysarex.CarInsuranceApi.Client.Models.Contracts.Results;
using Cysarex.CarInsuranceApi.Client.Services.Contracts;
using Cysarex.CarInsuranceApi.Client.Services.Files;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.CarInsuranceApi.Mappings;
using JaldaLia.Controls.ApiDialogs;
using Newtonsoft.Json;

namespace JaldaLia
{
	public partial class FormSmlouva : FormBase
	{
		/// <summary>
		/// Handles the CIS3 lookup button: it fetches the stored policyholder data and then replays
		/// the form's own change and leave handlers so dependent fields update.
		/// </summary>
		private void btnPojistnikCIS3_Click(object sender, EventArgs e)
		{
			// RodneCislo policyholders are looked up by birth number and all others by IC. The value is
			// trimmed before the lookup.
			var cisloClovekaProCis =
				_params.ParamTypPojistnika == Common.EnumPojistnik.RodneCislo
					? txtPojistnikRodneCislo.Text
					: txtPojistnikIC.Text;

			var action = new ActionGetPojistnikData(cisloClovekaProCis.Trim(), _params.ParamTypPojistnika);

			// The action runs on the splash screen worker, and its outcome is read from the shared
			// Common.HardWorkerAction flag rather than from the action, so this check depends on
			// RunWorkerAction setting that flag for this run.
			var hardWorker = new HelperSplashScreen();
			hardWorker.RunWorkerAction(action);

			if (!Common.HardWorkerAction.Success)
			{
				MessageBox.Show(this, "Informace o pojistníkovi z CIS3 se nepodařilo zjistit.", "AutoVIP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			var pojistnikData = action.PojistnikData;

			// The masked fields get empty text for a missing value (Mono's MaskedTextBox does not take null).
			txtPojistnikDIC.Text = pojistnikData.POJISTNIK_DIC ?? string.Empty;
			// Selects index 1 when there is no DIC and index 0 otherwise, so the order of the
			// combo's items must match this.
			cmbPojistnikPlatceDPH.SelectedIndex = string.IsNullOrEmpty(pojistnikData.POJISTNIK_DIC) ? 1 : 0;
			txtPojistnikBanka1.Text = pojistnikData.POJISTNIK_BANKA_1;
			txtPojistnikBanka2.Text = pojistnikData.POJISTNIK_BANKA_2;
			txtPojistnikBanka3.Text = pojistnikData.POJISTNIK_BANKA_3;
			txtPojistnikEmail.Text = pojistnikData.POJISTNIK_EMAIL ?? string.Empty;
			// A missing mobile country code defaults to "420" instead of being left empty.
			if (string.IsNullOrEmpty(pojistnikData.POJISTNIK_MOBIL_CC))
			{
				txtPojistnikMobilCC.Text = "420";
			}
			else
			{
				txtPojistnikMobilCC.Text = pojistnikData.POJISTNIK_MOBIL_CC;
			}
			txtPojistnikMobil.Text = pojistnikData.POJISTNIK_MOBIL ?? string.Empty;
			txtPojistnikOpravnenaOsobaTitul.Text = pojistnikData.POJISTNIK_OO_TITUL;
			txtPojistnikOpravnenaOsobaJmeno.Text = pojistnikData.POJISTNIK_OO_JMENO;
			txtPojistnikOpravnenaOsobaPrijmeni.Text = pojistnikData.POJISTNIK_OO_PRIJMENI;
			txtPojistnikOpravnenaOsobaFunkce.Text = pojistnikData.POJISTNIK_OO_FUNKCE;
			// An empty nationality defaults to "ČR".
			txtPojistnikStatniPrislusnost.Text = string.IsNullOrEmpty(pojistnikData.POJISTNIK_STATNI_PRISLUSNOST) ? "ČR" : pojistnikData.POJISTNIK_STATNI_PRISLUSNOST;
			txtPojistnikTitul.Text = pojistnikData.POJISTNIK_TITUL;

			// Elements 0 and 1 are read as street name and house number, so the split must return
			// at least two elements.
			string[] adresaUlice = HelperWsPojistnik.SplitUliceAndCP(pojistnikData.POJISTNIK_ADRESA_ULICE);
			txtPojistnikAdresaUlice.Text = adresaUlice[0];
			txtPojistnikAdresaUliceCP.Text = adresaUlice[1];

			//adresa adresaKorespondencni
			string[] korespAdresaUlice = HelperWsPojistnik.SplitUliceAndCP(pojistnikData.KORESP_ADRESA_ULICE);
			txtPojistnikKorespAdresaTitul.Text = pojistnikData.KORESP_ADRESA_TITUL;
			txtPojistnikKorespAdresaJmeno.Text = pojistnikData.KORESP_ADRESA_JMENO;
			txtPojistnikKorespAdresaPrijmeni.Text = pojistnikData.KORESP_ADRESA_PRIJMENI;
			txtPojistnikKorespAdresaUlice.Text = korespAdresaUlice[0];
			txtPojistnikKorespAdresaUliceCP.Text = korespAdresaUlice[1];
			txtPojistnikKorespAdresaTelefon.Text = pojistnikData.KORESP_ADRESA_TELEFON ?? string.Empty;

			// Three cases: no correspondence address means same as the policyholder's, with the
			// policyholder street copied in; a different street or house number unchecks the box
			// and also loads PSC and city; a matching street keeps the box checked. Only the
			// second case loads PSC and city from the data.
			if (HelperWsPojistnik.IsKorespondencniAdresaEmpty(pojistnikData))
			{
				cbKorespAdresaStejnaJakoPojistnik.Checked = true;
				txtPojistnikKorespAdresaUlice.Text = adresaUlice[0];
				txtPojistnikKorespAdresaUliceCP.Text = adresaUlice[1];
			}
			else if (txtPojistnikAdresaUlice.Text != txtPojistnikKorespAdresaUlice.Text
				|| txtPojistnikAdresaUliceCP.Text != txtPojistnikKorespAdresaUliceCP.Text)
			{
				cbKorespAdresaStejnaJakoPojistnik.Checked = false;
				txtPojistnikKorespAdresaPSC.Text = pojistnikData.KORESP_ADRESA_PSC ?? string.Empty;
				txtPojistnikKorespAdresaMesto.Text = pojistnikData.KORESP_ADRESA_MESTO;
			}
			else
			{
				cbKorespAdresaStejnaJakoPojistnik.Checked = true;
				txtPojistnikKorespAdresaUlice.Text = adresaUlice[0];
				txtPojistnikKorespAdresaUliceCP.Text = adresaUlice[1];
			}

			// These handlers are called directly with null sender and arguments so their logic
			// runs as if the user had changed the combo and left each field; each must therefore
			// work without using sender or e.
			cmbPojistnikPlatceDPH_SelectionChangeCommitted(null, null);

			txtPojistnikFirma_Leave(null, null);
			txtPojistnikAdresaMesto_Leave(null, null);
			txtPojistnikAdresaUlice_Leave(null, null);
			txtPojistnikAdresaUliceCP_Leave(null, null);
			txtPojistnikJmeno_Leave(null, null);
			txtPojistnikPrijmeni_Leave(null, null);
			txtPojistnikTitul_Leave(null, null);
			txtPojistnikStatniPrislusnost_Leave(null, null);
		}


		/// <summary>
		/// Returns true only when the worker run succeeded and the API reported Success. Every
		/// other outcome shows a dialog and returns false.
		/// </summary>
		private bool SaveContractThroughAutoAPI()
		{
			// Runs before mapping because it can show a dialog and write the chosen branch into
			// _params or the photo state into Entity, both of which the mapping reads.
			SelectCebiaBranchIfNeccesary();

			var contractToSendForSave = GetContractToSaveApi();
			var saveContractAction = GetSaveContractApiAction(contractToSendForSave);

			using (saveContractAction)
			{
				(new HelperSplashScreen()).RunWorkerAction(saveContractAction);

				// The && short-circuit means Result is read only after the worker reports success.
				if (Common.HardWorkerAction.Success && saveContractAction.Result.ResultState == ApiContractSaveResultState.Success)
				{
					ProccessApiConstractSaveSuccess(saveContractAction.Result.GetResult<ContractSaveResult>());
					return true;
				}

				ProcessApiContractSaveFailure(saveContractAction.Result, saveContractAction.Exception);
				return false;
			}
		}

		/// <summary>
		/// Stores the new GUID and contract number on Entity before any download, because the
		/// downloaders and the acknowledgement read them from there.
		/// </summary>
		private void ProccessApiConstractSaveSuccess(ContractSaveResult saveResult)
		{
			ConfigLogger.Instance.LogInfo("Smlouva byla úspešně uložena - " + JsonConvert.SerializeObject(saveResult));

			Entity.GUID = saveResult.ContractGuid;
			Entity.SMLOUVA_CISLO = saveResult.ContractNumber;
			Entity.SMLOUVA_STAV = Common.Constants.TextSmlouvaOdeslanaDoCIS;
			Entity.ZASLANO_DO_CIS = true;
			Entity.PDF_NEZASLANO_DO_CIS = false;
			Entity.SJEDNANO_PRES_WS = true;

			// Slashes are removed before comparing, so a birth number entered with or without a
			// slash matches the same test value; a null birth number becomes an empty string and
			// never matches.
			var isTestBirthNumber = (Entity.POJISTNIK_RODNE_CISLO ?? String.Empty).Replace("/", String.Empty) == Common.Constants.ParamRodneCisloBezLomitkaTest;

			var downloaded = DownloadContractDocument(isTestBirthNumber);

			// The acknowledgement and the green card are attempted only when the contract PDF was
			// downloaded.
			if (downloaded)
			{
				AcknowledgeContractDocumentDownloaded(isTestBirthNumber);
				ApiDownloadContractGreenCard(isTestBirthNumber);
			}
		}

		private void ProcessApiContractSaveFailure(ApiContractSaveResult saveResult, Exception exception)
		{
			// Failure gets a dedicated dialog built from the save result. All other states
			// share the general error dialogs.
			if (saveResult?.ResultState == ApiContractSaveResultState.Failure)
			{
				ShowApiContractInternalError(saveResult.GetResult<ContractSaveResult>());
				return;
			}

			ShowApiSaveGeneralError(saveResult, exception);
		}

		private void ShowApiContractInternalError(ContractSaveResult saveResult)
		{
			var dialog = new ContractSaveFailureDialog(this._pojistovna, saveResult);
			SystemSounds.Exclamation.Play();
			dialog.ShowDialog();
		}

		/// <summary>
		/// An exception takes precedence over the result: when one is present the result is not
		/// inspected at all.
		/// </summary>
		private void ShowApiSaveGeneralError(ApiContractSaveResult result, Exception exception)
		{
			Form dialog;

			if (exception != null)
			{
				ConfigLogger.Instance.LogWarning("ShowApiContractSaveError - " + JsonConvert.SerializeObject(exception));
				dialog = new GeneralFailureDialog(exception);
			}
			else
			{
				ConfigLogger.Instance.LogWarning("ShowApiContractSaveError - " + JsonConvert.SerializeObject(result));

				switch (result.ResultState)
				{
					case ApiContractSaveResultState.GeneralApiError:
						dialog = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
						break;
					case ApiContractSaveResultState.RequestFailure:
						dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
						break;
					case ApiContractSaveResultState.RequestTimeout:
						dialog = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
						break;
					case ApiContractSaveResultState.PreconditionFailed:
						dialog = new ContractSavePreconditionFailureDialog(result.GetResult<GeneralApiErrorResult>());
						break;
					default:
						// Any state not listed here throws, including Success and Failure if
						// they ever reach this switch.
						throw new ArgumentOutOfRangeException();
				}
			}

			SystemSounds.Exclamation.Play();
			dialog.ShowDialog();
		}


		/// <summary>
		/// Builds the API contract from the current form state. The binding combo text is written
		/// into Entity first so the mapper sees the current selection.
		/// </summary>
		private Contract GetContractToSaveApi()
		{
			// The green card vehicle code is always computed with KOOPERATIVA, whatever insurer
			// the form is set to.
			var codeVehicleZk = GetKodVozidlaZelenaKartaApi();

			Entity.VINKULACE_POUZIT_UDAJE = GetComboText(cmbVinkulacePouzitUdaje);

			//GUID kalkulace/nového požadavku, pro který byla smlouva uzavřena
			var details = new ContractMapParamDetails
			{
				IsTestVersion = GlobalSettings.TestovaciVerze(),
				VerzeApiKalkulace = _params.AsString(Common.Constants.ParamVerzeApiKalkulace),
				GuidRequestKalkulace = _params.AsString(Common.Constants.ParamRequestIdApiKalkulace),
				TypDrzitele = GetTypDrzitele(),
				TypVlastnika = GetTypVlastnika(),
				KodVozidlaZelenaKarta = codeVehicleZk
			};

			var zvlastniVybava = new ContractMapParamDetailsZvlastniVybava
			{
				Airbag = cbVybavaAirbag.Checked,
				CDMenic = cbVybavaCDMenic.Checked,
				PneuAtypicke = cbVybavaPneuAtypicke.Checked,
				Radio = cbVybavaRadio.Checked,
				RadioCD = cbVybavaRadioCD.Checked
			};

			var vybavaKooperativa = new VybavaKooperativa
			{
				Kombi = rbKoopVybavaKombiAno.Checked,
				AutomatickaPrevodovka = rbKoopVybavaAutoPrevAno.Checked,
				Pohon4x4 = rbKoopVybava4x4Ano.Checked,
				KozeneCalouneni = rbKoopVybavaCalouneniAno.Checked,
				PanoramatickaStrecha = rbKoopVybavaPanorStrechaAno.Checked,
				ParkovaciAsistent = rbKoopVybavaParkAsistentAno.Checked
			};

			// Gathers the entity, the form's parameters, flags, considered persons, POV and HAV
			// periods and the calculation result into one input for ContractInputMapper.
			var input = new ContractMapParams
			{
				Entity = Entity,
				Pojistovna = this._pojistovna,
				Details = details,
				ZvlastniVybava = zvlastniVybava,
				Flags = this._flags,
				Params = this._params,
				ZohledneneOsoby = this._zohledneneOsoby,
				RozhodneDobyPOV = this._rozhodneDobyPov,
				RozhodneDobyHAV = this._rozhodneDobyHav,
				CalculationResult = this._calculationResult,
				VybavaKooperativa = vybavaKooperativa
			};

			var inputMapper = new ContractInputMapper();
			var contract = inputMapper.Map(input);

			return contract;
		}

		/// <summary>
		/// Builds the save action from the current environment and backend API configuration; the
		/// caller owns the returned action and disposes it.
		/// </summary>
		public ActionSaveContract GetSaveContractApiAction(Contract contract)
		{
			var calcConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
			var apiConfiguration = HelperBackendApiConfiguration.GetApiConfiguration();
			var action = new ActionSaveContract(calcConfiguration, apiConfiguration, contract);

			return action;
		}


		private string GetKodVozidlaZelenaKartaApi()
		{
			// The worker takes the form parameters, flags and a reference database connection, and
			// its Result is read after Perform.
			var worker = new HelperKodVozidlaZelenaKarta(Common.EnumPojistovna.KOOPERATIVA)
			{
				Input = _params,
				Flags = _flags,
				Connection = GetReferenceDbConnection()
			};

			worker.Perform();

			return worker.Result;
		}

		private bool DownloadContractDocument(bool isTestBirthNumber)
		{
			var calcConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
			var apiConfiguration = HelperBackendApiConfiguration.GetApiConfiguration();

			var fileDownloadService = new ApiFileDownloadService(apiConfiguration, calcConfiguration);
			var downloader = new JaldaLia.Classes.AutoAPI.ContractDocumentDownloader(fileDownloadService, calcConfiguration);

			string fileNameWithPath;
			// The contract number, GUID and conclusion date come from Entity, so this must run
			// after the success handler has stored them.
			bool downloaded = downloader.Download(_pojistovna.ToString(), Entity.SMLOUVA_CISLO, Entity.GUID, Entity.DATUM_UZAVRENI_SMLOUVY, isTestBirthNumber, out fileNameWithPath);

			if (downloaded)
			{
				// The PDF path is recorded only for a successful download; otherwise the existing
				// value stays.
				Entity.PATH_TO_PDF_SMLOUVA = fileNameWithPath;
			}

			return downloaded;
		}

		private void AcknowledgeContractDocumentDownloaded(bool isTestBirthNumber)
		{
			var calcConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
			var apiConfiguration = HelperBackendApiConfiguration.GetApiConfiguration();

			var apiService = new ApiContractAcknowledgementService(calcConfiguration, apiConfiguration);
			// GUID.Value throws if GUID has no value; here it is always set, because this runs
			// only after the success handler has assigned it.
			var action = new ActionAcknowledgeContractPdfDownloaded(apiService, Entity.GUID.Value, isTestBirthNumber);

			using (action)
			{
				(new HelperSplashScreen()).RunWorkerAction(action);
			}
		}

		private void ApiDownloadContractGreenCard(bool isTestBirthNumber)
		{
			// The green card is fetched only when the contract contains the compulsory cover, as
			// given by ContainsPovinne.
			if (!_flags.ContainsPovinne)
			{
				return;
			}

			var calcConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
			var apiConfiguration = HelperBackendApiConfiguration.GetApiConfiguration();

			var downloadService = new ApiFileDownloadService(apiConfiguration, calcConfiguration);
			var downloader = new JaldaLia.Classes.AutoAPI.GreenCardDocumentDownloader(downloadService, calcConfiguration);

			string filename;
			// Same inputs as the contract PDF download, with a green card downloader in place of
			// the contract one.
			var downloaded = downloader.Download(_pojistovna.ToString(), Entity.SMLOUVA_CISLO, Entity.GUID, Entity.DATUM_UZAVRENI_SMLOUVY, isTestBirthNumber, out filename);

			if (downloaded)
			{
				Entity.PATH_TO_PDF_ZELENA_KARTA = filename;
			}
		}


		/// <summary>
		/// Runs only for ALLIANZ. When a car inspection is required it shows the branch picker as a
		/// modal dialog and stores the chosen branch in _params; otherwise it marks in Entity that
		/// photos need not be sent.
		/// </summary>
		private void SelectCebiaBranchIfNeccesary()
		{
			if (_pojistovna != Common.EnumPojistovna.ALLIANZ)
			{
				return;
			}

			var cebiaRequired = Classes.AutoAPI.AllianzCarInspectionServiceWrapper.IsCarInspectionRequired(Entity, _flags);

			// Any value other than true takes the else branch.
			if (cebiaRequired == true)
			{
				var cebia = new Forms.FormAllianzCebia();
				cebia.ShowDialog();

				_params.Update(Common.Constants.ParamAllianzCebiaPobocka, cebia.SelectedPobocka);
			}
			else
			{
				Entity.FOTOGRAFIE_STAV = Common.Constants.TextFotografieNemusiBytZaslany;
			}
		}

		/// <summary>
		/// Disposes the designer components when disposing is true, then lets the base form release
		/// its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
