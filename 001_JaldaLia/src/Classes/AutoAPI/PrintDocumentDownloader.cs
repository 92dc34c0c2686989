using System.Windows.Forms;
using JaldaLia.CarInsuranceApi.Infrastructure;
using JaldaLia.Common;
using Cysarex.CarInsuranceApi.Client.Services.Files;

namespace JaldaLia.Classes.AutoAPI
{
    /// <summary>
    /// Fetches the documents of a contract saved through the API again for printing.
    /// </summary>
    public class PrintDocumentDownloader
    {
        public bool TryDownloadContractDocument(ApiPrintReportContext context, out string pathToPdfFile)
        {
            var calcConfiguration = HelperCalcApiConfiguration.GetEnvironmentConfiguration();
            var apiConfiguration = HelperBackendApiConfiguration.GetApiConfiguration();
            var downloader = new ContractDocumentDownloader(new ApiFileDownloadService(apiConfiguration, calcConfiguration), calcConfiguration);

            return downloader.Download(context.Pojistovna.ToString(), context.CisloSmlouvy, context.GuidSmlouvy, context.DatumSjednani, context.IsTestBirthNumber, out pathToPdfFile);
        }

        /// <summary>
        /// Asks whether a new green card PDF is to be fetched from the API; true for yes.
        /// </summary>
        public bool QueryUserForGreenCardPDF(ApiPrintReportContext context)
        {
            return MessageBox.Show(string.Format("Stáhnout novou zelenou kartu ke smlouvě č. {0}?", context.CisloSmlouvy),
                Constants.CaptionAutoVip, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
