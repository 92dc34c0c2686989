/*
 * Downloads a contract's green card PDF through the same splash screen, save and error flow as
 * ContractDocumentDownloader. It overrides only the splash text, the relative target path and the
 * download parameters. Download, with its Success check and error dialog, is inherited unchanged.
 */
using System;
using JaldaLia.CarInsuranceApi.Helpers;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Environment;
using Cysarex.CarInsuranceApi.Client.Models.Files;
using Cysarex.CarInsuranceApi.Client.Services.Files;

namespace JaldaLia.Classes.AutoAPI
{
    /// <summary>
    /// Downloads the green card PDF of a contract saved through the API, as ContractDocumentDownloader does the contract.
    /// </summary>
    public class GreenCardDocumentDownloader : ContractDocumentDownloader
    {
        public GreenCardDocumentDownloader(IApiFileDownloadService downloadService, IEnvironmentConfiguration environmentConfiguration)
            : base(downloadService, environmentConfiguration)
        {
        }

        protected override string SplashText
        {
            get { return Constants.DownloadGreenCardFileSplathText; }
        }

        /// <summary>
        /// The green card path is built from the same four values as the contract path, so both
        /// files of one contract are placed side by side.
        /// </summary>
        protected override string GetRelativeFilePath(string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, DateTime datumUzavreni)
        {
            return ApiFileHelper.GetGreenCardRelativeFilePath(pojistovna, cisloSmlouvy, guidSmlouvy, datumUzavreni);
        }

        protected override ApiFileDownloadParams GetDownloadParams(IEnvironmentConfiguration environmentConfiguration, string pojistovna, string cisloSmlouvy, Guid? guidSmlouvy, bool isTestBirthNumber)
        {
            return ApiFileHelper.GetGreenCardFileDownloadParams(environmentConfiguration, pojistovna, cisloSmlouvy, guidSmlouvy, isTestBirthNumber);
        }
    }
}
