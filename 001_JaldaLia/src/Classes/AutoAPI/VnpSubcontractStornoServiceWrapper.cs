/*
 * Runs a storno request for a VNP subcontract through the car insurance API and, on failure, can
 * show an error dialog. PerformStorno reads the environment and API configuration, builds a storno
 * context from the entity and end date, and runs the storno action behind a splash screen. When
 * the run fails and a dialog is requested, ProcessContractStornoError picks a dialog from the
 * exception or the result state.
 */
using System;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions.VNP;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Entities;
using JaldaLia.Helpers;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.Classes.AutoAPI
{
    public static class VnpSubcontractStornoServiceWrapper
    {
        /// <summary>
        /// Returns true only when HardWorkerAction.Success is set after the run. A null entity
        /// throws before any configuration is read.
        /// </summary>
        public static bool PerformStorno(EntityVNPAPI entity, DateTime konecPojisteni, bool showErrorDialog)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            var environmentConfiguration = HelperVnpApiConfiguration.GetEnvironmentConfiguration();
            var apiConfiguration = HelperVnpApiConfiguration.GetApiConfiguration();
            var context = GetStornoContext(environmentConfiguration, entity, konecPojisteni);

            var action = new ActionVnpStornoSubcontract(new VnpSubcontractStornoService(environmentConfiguration, apiConfiguration), context);
            // The using block disposes the action on every return path, so action.Result and
            // action.Exception are read before disposal, even while the error dialog is open.
            using (action)
            {
                new HelperSplashScreen().RunWorkerAction(action);
                // Success is read from the static HardWorkerAction.Success, not from the action
                // instance.
                if (HardWorkerAction.Success)
                    return true;

                if (showErrorDialog)
                {
                    ProcessContractStornoError(action.Result, action.Exception);
                }

                return false;
            }
        }

        private static void ProcessContractStornoError(ApiVnpSubcontractStornoResult result, Exception exception)
        {
            Form dialog = null;

            // An exception takes precedence, and the result is not inspected at all in that case.
            if (exception != null)
            {
                dialog = new GeneralFailureDialog(exception);
            }
            else
            {
                switch (result.ResultState)
                {
                    case ApiVnpSubcontractStornoResultState.Failure:
                        // A Failure result can carry either a generic request failure or a
                        // contract storno result, and the payload type decides which dialog is
                        // built.
                        if (result.GetResultType() == typeof(GeneralRequestFailureResult))
                        {
                            dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
                        }
                        else
                        {
                            dialog = GetConcreteFailureDialog(result.GetResult<Cysarex.CarInsuranceApi.Client.Models.Contracts.Results.ContractStornoResult>(), result.StatusCode, result.Uri);
                        }
                        break;
                    case ApiVnpSubcontractStornoResultState.GeneralApiError:
                        dialog = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
                        break;
                    case ApiVnpSubcontractStornoResultState.RequestFailure:
                        dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    case ApiVnpSubcontractStornoResultState.RequestTimeout:
                        dialog = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
                        break;
                    default:
                        // An unlisted state throws here, so ShowDialog is never reached with a
                        // null dialog.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The dialog is modal, so PerformStorno returns false only after the user closes it.
            dialog.ShowDialog();
        }

        private static Form GetConcreteFailureDialog(Cysarex.CarInsuranceApi.Client.Models.Contracts.Results.ContractStornoResult stornoResult, System.Net.HttpStatusCode statusCode, Uri uri)
        {
            // Repackages the storno result as a GeneralApiErrorResult so the general API error
            // dialog can show it. The state name, HTTP status, client request id, error message
            // and URI are carried over.
            var dialogModel = new GeneralApiErrorResult(stornoResult.State.ToString(), statusCode,
                stornoResult.ClientRequestId, stornoResult.ErrorMessage, uri);

            return new GeneralApiErrorDialog(dialogModel);
        }

        #region Balast

        /// <summary>
        /// Takes the subcontract number and GUID from the entity, the end date from the caller, and
        /// the two registration numbers from the environment configuration.
        /// </summary>
        private static SubcontractStornoContext GetStornoContext(IVnpEnvironmentConfiguration envConfig, EntityVNPAPI entity, DateTime konecPojisteni)
        {
            var result = new SubcontractStornoContext
            {
                CisloPodsmlouvy = entity.CisloPodsmlouvy,
                GuidPodsmlouvy = entity.GuidPodsmlouvy,
                KonecPojisteni = konecPojisteni,
                EvidencniCislo = envConfig.EvidencniCislo,
                RegistracniCislo = envConfig.RegistracniCislo
            };

            return result;
        }

        #endregion
    }
}
