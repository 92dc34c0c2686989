/*
 * Checks a VNP license registration against the remote service under a splash screen. On success
 * it returns the server's validation result. On failure it shows one of four error dialogs, chosen
 * by the exception and the reply state, and returns null. Callers must therefore treat null as "no
 * verdict", not as a failed validation.
 */
using System;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions.VNP;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using JaldaLia.Helpers;
using Cysarex.CarInsuranceApi.Client.Models.VNP;
using Cysarex.CarInsuranceApi.Client.Models.VNP.Results;
using Cysarex.CarInsuranceApi.Client.Services.VNP;

namespace JaldaLia.Classes.AutoAPI
{
    /// <summary>
    /// Validates the VNP registration remotely: the server's verdict, or null after the user has
    /// seen why the check could not be made.
    /// </summary>
    public static class VnpRegistrationValidateServiceWraper
    {
        public static VnpLicenseValidationResult ValidateRegistration(VnpLicenseContext licenseContext)
        {
            // The environment and API settings come from the VNP configuration, not from the
            // car-insurance API configuration used by the other wrappers.
            var service = new VnpRegistrationValidateService(HelperVnpApiConfiguration.GetEnvironmentConfiguration(), HelperVnpApiConfiguration.GetApiConfiguration());
            using (var action = new ActionVnpRegistrationValidate(service, licenseContext))
            {
                new HelperSplashScreen().RunWorkerAction(action);
                // This reads the static HardWorkerAction.Success flag just after the action has
                // run.
                if (HardWorkerAction.Success)
                {
                    return action.Result.GetResult<VnpLicenseValidationResult>();
                }

                ProcessValidationError(action.Result, action.Exception);
                return null;
            }
        }

        private static void ProcessValidationError(ApiVnpLicenseValidationResult result, Exception exception)
        {
            Form dialog;
            // A thrown exception, or no reply at all, gives the general failure dialog. When there
            // is no exception, a placeholder message stands in for the missing reply.
            if (exception != null || result == null)
            {
                dialog = new GeneralFailureDialog(exception ?? new InvalidOperationException("Server neodpověděl."));
            }
            else if (result.ResultState == ApiVnpLicenseValidationResultState.GeneralApiError)
            {
                dialog = new GeneralApiErrorDialog(result.GetResult<GeneralApiErrorResult>());
            }
            else if (result.ResultState == ApiVnpLicenseValidationResultState.RequestTimeout)
            {
                dialog = new RequestTimeoutDialog(result.GetResult<GeneralRequestFailureResult>());
            }
            else
            {
                dialog = new RequestFailureDialog(result.GetResult<GeneralRequestFailureResult>());
            }

            dialog.ShowDialog();
        }
    }
}
