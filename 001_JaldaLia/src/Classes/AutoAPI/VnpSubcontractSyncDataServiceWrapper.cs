/*
 * Fetches VNP sub-contract sync data through an API action run behind a splash screen. GetSyncData
 * returns the typed result when the static HardWorkerAction.Success is set; otherwise
 * ProcessContractSyncDataError shows an error dialog and the method returns null. The dialog is
 * chosen from the action's exception first, then from the result state, with the Failure state
 * turned into a general API error dialog by GetConcreteFailureDialog.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Helpers;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.CarInsuranceApi.Actions.VNP;
using Cysarex.CarInsuranceApi.Client.Services.VNP;
using System.Net;

namespace JaldaLia.Classes.AutoAPI
{
    public static class VnpSubcontractSyncDataServiceWrapper
    {
        public static VnpSubContractSyncResult GetSyncData()
        {
            var vnpEnvConfig = HelperVnpApiConfiguration.GetEnvironmentConfiguration();
            var vnpAPIConfig = HelperVnpApiConfiguration.GetApiConfiguration();
            var vnpSubContractSyncDataService = new VnpSubContractSyncDataService(vnpEnvConfig,
                                                                                                      vnpAPIConfig);
            var action = new ActionVnpSubContractSyncData(vnpSubContractSyncDataService);
            using (action)
            {
                (new HelperSplashScreen()).RunWorkerAction(action);
                // Success comes from the static HardWorkerAction, not from the action; a cancelled
                // run is not checked separately here.
                if (HardWorkerAction.Success)
                {
                    var data = action.Result.GetResult<VnpSubContractSyncResult>();
                    return data;
                }

                // Runs inside the using block, so the modal dialog is shown before the action is
                // disposed.
                ProcessContractSyncDataError(action.Result, action.Exception);

                // Callers get null for any failure and must check for it.
                return null;
            }

        }

        /// <summary>
        /// An exception wins over the result state; an unlisted ResultState throws
        /// ArgumentOutOfRangeException before any dialog is shown.
        /// </summary>
        private static void ProcessContractSyncDataError(ApiVnpSubContractSyncResult result, Exception exception)
        {
            Form requestAgainDialog = null;
            if (exception != null)
            {
                requestAgainDialog = new GeneralFailureDialog(exception);
            }
            else
            {
                switch (result.ResultState)
                {
                    case ApiVnpSubContractSyncResultState.Failure:
                        {
                            // Failure carries request-failure data plus the response status code
                            // and URI, which are merged into an API error dialog.
                            requestAgainDialog = GetConcreteFailureDialog(result.GetResult<GeneralRequestFailureResult>(), result.StatusCode, result.Uri);
                            break;
                        }
                    case ApiVnpSubContractSyncResultState.GeneralApiError:
                        {
                            requestAgainDialog = new GeneralApiErrorDialog(
                                result.GetResult<GeneralApiErrorResult>());
                            break;


                        }
                    case ApiVnpSubContractSyncResultState.RequestFailure:
                        {
                            requestAgainDialog = new RequestFailureDialog(
                                result.GetResult<GeneralRequestFailureResult>());
                            break;
                        }
                    case ApiVnpSubContractSyncResultState.RequestTimeout:
                        {
                            requestAgainDialog = new RequestTimeoutDialog(
                                result.GetResult<GeneralRequestFailureResult>());
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Shown modally, without the topmost flag or sound used in the bonus-malus error path.
            requestAgainDialog.ShowDialog();
        }

        /// <summary>
        /// Builds a GeneralApiErrorResult from the failure's Status and RequestId as strings, its
        /// StatusDescription, and the given status code and URI.
        /// </summary>
        private static Form GetConcreteFailureDialog(GeneralRequestFailureResult stornoResult,
            HttpStatusCode statusCode,
            Uri uri)
        {

            var failureResult = new GeneralApiErrorResult(stornoResult.Status.ToString(),
                                                            statusCode,
                                                            stornoResult.RequestId.ToString(),
                                                            stornoResult.StatusDescription, uri);
            return new GeneralApiErrorDialog(failureResult);

        }

    }
}
