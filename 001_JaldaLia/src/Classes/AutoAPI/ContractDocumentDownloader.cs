/*
 * Downloads a contract document from the API into the contracts folder under a splash screen. The
 * target path and the download parameters come from two virtual hooks, so a subclass can fetch
 * another document through the same Download flow. On failure ShowDownloadError turns the
 * exception or the failed reply into an error dialog, and Download returns false.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Actions;
using JaldaLia.CarInsuranceApi.Helpers;
using JaldaLia.CarInsuranceApi.Infrastructure.ErrorModels;
using JaldaLia.Common;
using JaldaLia.Controls.ApiDialogs;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Services.Files;

namespace JaldaLia.Classes.AutoAPI
{
    /// <summary>
    /// Downloads the PDF of a contract saved through the API into the contracts folder
    /// (Constants.DirectorySmlouvy + the API's relative path), under a splash screen; a failed
    /// download shows the error dialog and returns false.
    /// </summary>
    public class ContractDocumentDownloader
    {
        private readonly IApiFileDownloadService _downloadService;
        private readonly IEnvironmentConfiguration _environmentConfiguration;

        public ContractDocumentDownloader(IApiFileDownloadService downloadService, IEnvironmentConfiguration environmentConfiguration)
        {
            _downloadService = downloadService;
            _environmentConfiguration = environmentConfiguration;
        }

        /// <summary>
        /// fileNameWithPath is set before the download starts, so the caller gets the intended path
        /// even when false comes back.
        /// </summary>
        public bool Download(string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, DateTime datumUzavreni, bool isTestBirthNumber, out string fileNameWithPath)
        {
            fileNameWithPath = Path.Combine(Constants.DirectorySmlouvy, GetRelativeFilePath(pojistovna, cisloSmlouvy, guidSmlouvy, datumUzavreni));
            var downloadParams = GetDownloadParams(_environmentConfiguration, pojistovna, cisloSmlouvy, guidSmlouvy, isTestBirthNumber);

            using (var action = new ActionDownloadApiFile(_downloadService, downloadParams, fileNameWithPath, SplashText))
            {
                new HelperSplashScreen().RunWorkerAction(action);
                // Success is the static flag of HardWorkerAction, read just after the splash
                // screen has run the action.
                if (HardWorkerAction.Success)
                {
                    return true;
                }

                ShowDownloadError(action.Result, action.Exception);
                return false;
            }
        }

        /// <summary>
        /// Subclasses override this and the two methods below; Download itself stays the same for
        /// every document type.
        /// </summary>
        protected virtual string SplashText
        {
            get { return Constants.DownloadContractFileSplathText; }
        }

        protected virtual string GetRelativeFilePath(string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, DateTime datumUzavreni)
        {
            return ApiFileHelper.GetContractRelativeFilePath(pojistovna, cisloSmlouvy, guidSmlouvy, datumUzavreni);
        }

        protected virtual ApiFileDownloadParams GetDownloadParams(IEnvironmentConfiguration environmentConfiguration, string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, bool isTestBirthNumber)
        {
            return ApiFileHelper.GetContractFileDownloadParams(environmentConfiguration, pojistovna, cisloSmlouvy, guidSmlouvy, isTestBirthNumber);
        }

        /// <summary>
        /// An exception shows the general failure dialog, a failed reply the API error dialog with its status.
        /// </summary>
        internal static void ShowDownloadError(ApiFileDownloadResult result, Exception exception)
        {
            // An exception carried by the result counts the same as one thrown by the action.
            exception = exception ?? (result == null ? null : result.Exception);
            // With no exception and no result, a placeholder InvalidOperationException feeds the
            // general failure dialog. Otherwise the reply's status, request id, message and URI
            // build the API error dialog.
            Form dialog = exception != null || result == null
                ? (Form)new GeneralFailureDialog(exception ?? new InvalidOperationException("Soubor se nepodařilo stáhnout."))
                : new GeneralApiErrorDialog(new GeneralApiErrorResult("Chyba stahování souboru", result.StatusCode, result.RequestId.ToString(), result.ErrorMessage, result.Uri));
            // The dialog is kept above other windows so it is not hidden behind the form that
            // started the download.
            dialog.TopMost = true;
            dialog.ShowDialog();
        }
    }
}
