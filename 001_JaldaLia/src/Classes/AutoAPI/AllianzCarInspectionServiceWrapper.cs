using System;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Entities;
using Cysarex.CarInsuranceApi.Client.Models.Vehicles;
using Cysarex.CarInsuranceApi.Client.Services.Vehicles;

namespace JaldaLia.Classes.AutoAPI
{
    /// <summary>
    /// Asks the API, under a splash screen, whether the contract's vehicle must be inspected
    /// before an Allianz contract is saved.
    /// </summary>
    public static class AllianzCarInspectionServiceWrapper
    {
        /// <summary>
        /// The API's answer; null when it gave none, after the error dialog was shown.
        /// </summary>
        public static bool? IsCarInspectionRequired(EntitySMLOUVY entity, Flags flags)
        {
            var inspectionParams = new AllianzCarInspectionParams
            {
                VozidloVIN = entity.VOZIDLO_VIN,
                PocatekPojisteni = entity.DATUM_POCATEK_POJISTENI,
                HAV = flags.ContainsHavarijni,
                RocniPojistneHAV = entity.HAV_ROCNI_CASTKA,
                DatumDoProvozu = entity.VOZIDLO_DATUM_DO_PROVOZU
            };
            var service = new AllianzCarInspectionService(HelperCalcApiConfiguration.GetEnvironmentConfiguration(), HelperBackendApiConfiguration.GetApiConfiguration());

            using (var action = new ActionAllianzCarInspection(service, inspectionParams))
            {
                // Success is static and the action sets it only when a reply comes, so a success
                // left by an earlier action must not count for this one.
                HardWorkerAction.Success = false;
                new HelperSplashScreen().RunWorkerAction(action);
                if (HardWorkerAction.Success)
                    return action.Result.GetResult<bool?>();

                ShowInspectionError(action.Result, action.Exception);
                return null;
            }
        }

        private static void ShowInspectionError(ApiAllianzCarInspectionResult result, Exception exception)
        {
            Form dialog;
            if (exception != null || result == null)
                dialog = new GeneralFailureDialog(exception ?? new InvalidOperationException("Povinnost prohlídky vozidla se nepodařilo zjistit."));
            else if (result.ResultState == ApiAllianzCarInspectionResultState.GeneralApiError)
                dialog = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
            else if (result.ResultState == ApiAllianzCarInspectionResultState.RequestTimeout)
                dialog = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
            else
                dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
            dialog.ShowDialog();
        }
    }
}
